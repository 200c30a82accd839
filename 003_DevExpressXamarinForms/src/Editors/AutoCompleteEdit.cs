using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Text editor that suggests items from a drop-down list while the user types.
    /// </summary>
    public class AutoCompleteEdit : ItemsEditBase {
        public static readonly BindableProperty WaitIndicatorColorProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, Color>(e => e.WaitIndicatorColor, Color.Default);

        public Color WaitIndicatorColor {
            get { return (Color)GetValue(WaitIndicatorColorProperty); }
            set { SetValue(WaitIndicatorColorProperty, value); }
        }
    }
}
