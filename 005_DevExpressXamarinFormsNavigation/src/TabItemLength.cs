using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// The size of a header, a header panel or a drawer part: a number of units, a share of the space
    /// left (star) or the size of the content (auto). Default marks a length that is not set, so that an
    /// item falls back to its control's length; it measures as auto.
    /// </summary>
    [TypeConverter(typeof(TabItemLengthConverter))]
    public struct TabItemLength {
        readonly GridLength length;

        public static TabItemLength Default { get; } = new TabItemLength(GridLength.Auto, true);
        public static TabItemLength Auto { get; } = new TabItemLength(GridLength.Auto, false);

        public TabItemLength(double value) : this(new GridLength(value), false) { }
        public TabItemLength(double value, GridUnitType unitType) : this(new GridLength(value, unitType), false) { }
        internal TabItemLength(GridLength length, bool isDefault) {
            this.length = length;
            IsDefault = isDefault;
        }

        public double Value { get { return length.Value; } }
        public bool IsStar { get { return length.IsStar; } }
        public bool IsAuto { get { return length.IsAuto; } }
        public bool IsDefault { get; }

        public static implicit operator TabItemLength(double absoluteValue) {
            return new TabItemLength(absoluteValue);
        }
    }
}
