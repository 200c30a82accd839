using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Navigation.Internal {
    /// <summary>
    /// Reads a TabItemLength the way a grid length is written: "Auto", "*", "2*" or a number of units.
    /// </summary>
    [TypeConversion(typeof(TabItemLength))]
    public class TabItemLengthConverter : TypeConverter {
        public override object ConvertFromInvariantString(string value) {
            return new TabItemLength((GridLength)new GridLengthTypeConverter().ConvertFromInvariantString(value), false);
        }
    }
}
