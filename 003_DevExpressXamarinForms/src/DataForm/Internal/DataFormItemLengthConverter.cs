/*
 * Converts XAML strings into DataFormItemLength values. An invariant-culture number becomes a
 * fixed length, and "*" or a number followed by "*" becomes a star length with that weight. Null
 * input yields null, and any other text throws FormatException.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm.Internal {
    [TypeConversion(typeof(DataFormItemLength))]
    public class DataFormItemLengthConverter : TypeConverter {
        public override object ConvertFromInvariantString(string value) {
            if (value == null)
                return null;
            value = value.Trim();
            double result;

            // Plain numbers are tried first, so "3" becomes a fixed length of 3 before star
            // parsing is attempted.
            if (double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                return Fixed(result);
            object starLength;
            if (TryParse(value, out starLength))
                return starLength;

            throw new FormatException();
        }

        protected object Fixed(double length) {
            return new DataFormItemLength(length);
        }

        protected bool TryParse(string value, out object result) {
            if (string.Compare(value, "*", StringComparison.OrdinalIgnoreCase) == 0) {
                result = new DataFormItemLength(1.0, DataFormItemLengthUnitType.Star);
                return true;
            }

            double weight;
            // For "2.5*", the prefix "2.5" parses, giving weight 2.5. For "abc*", the prefix fails
            // to parse and the method returns false.
            if (value.EndsWith("*", StringComparison.Ordinal) && double.TryParse(value.Substring(0, value.Length - 1), NumberStyles.Number, CultureInfo.InvariantCulture, out weight)) {
                result = new DataFormItemLength(weight, DataFormItemLengthUnitType.Star);
                return true;
            }
            result = null;
            return false;
        }
    }
}
