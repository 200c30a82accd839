/*
 * Represents an item size that is the default marker, an absolute value or a star share. XAML can
 * parse it through DataFormItemLengthConverter. Default uses -1 with the Absolute unit, which the
 * public constructor rejects, so IsDefault is true only for values built by the private
 * constructor. A plain double converts implicitly to an absolute length.
 */
using System;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    [TypeConverter(typeof(DataFormItemLengthConverter))]
    public struct DataFormItemLength {
        public static DataFormItemLength Default { get; } = new DataFormItemLength(true);
        public static DataFormItemLength Star { get {
            return new DataFormItemLength(1, DataFormItemLengthUnitType.Star);
        } }
        public double Value { get; }
        public DataFormItemLengthUnitType UnitType { get; }
        public bool IsDefault { get { return Value == -1; } }
        public bool IsAbsolute { get { return UnitType == DataFormItemLengthUnitType.Absolute; } }
        public bool IsStar { get { return UnitType == DataFormItemLengthUnitType.Star; } }

        DataFormItemLength(bool isDefault = true) {
            UnitType = DataFormItemLengthUnitType.Absolute;
            Value = -1;
        }
        public DataFormItemLength(double value) : this(value, DataFormItemLengthUnitType.Absolute) { }
        public DataFormItemLength(double value, DataFormItemLengthUnitType type) {
            // Rejects negatives and NaN. Positive infinity passes this check.
            if(value < 0 || Double.IsNaN(value))
                throw new ArgumentException("value is less than 0 or is not a number", "value");
            // Only negative enum numbers are refused here.
            if((int)type < 0)
                throw new ArgumentException("type is not a valid DataFormItemLengthUnitType", "type");
            Value = value;
            UnitType = type;
        }

        public override bool Equals(object obj) {
            return obj != null && obj is DataFormItemLength && Equals((DataFormItemLength)obj);
        }
        bool Equals(DataFormItemLength other) {
            // Values match only when their difference is below double.Epsilon, which in practice
            // means equal. For example, 2 and 2.0000001 do not match.
            return UnitType == other.UnitType && Math.Abs(Value - other.Value) < double.Epsilon;
        }
        public override int GetHashCode() {
            // Precedence makes this (unit hash * 397) ^ value hash.
            return UnitType.GetHashCode() * 397 ^ Value.GetHashCode();
        }

        public static implicit operator DataFormItemLength(double absoluteValue) {
            return new DataFormItemLength(absoluteValue);
        }

        public override string ToString() {
            // For example, a star length of 2 prints as "2.Star".
            return string.Format("{0}.{1}", Value, UnitType);
        }
    }
}
