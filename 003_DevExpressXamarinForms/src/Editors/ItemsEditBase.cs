using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Base of the editors that show a drop-down list of items, with the list's colours and font.
    /// </summary>
    public abstract class ItemsEditBase : EditBase {
        public static readonly BindableProperty DropDownBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(e => e.DropDownBackgroundColor, Color.Default);
        public static readonly BindableProperty DropDownItemTextColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(e => e.DropDownItemTextColor, Color.Default);
        public static readonly BindableProperty DropDownSelectedItemBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(e => e.DropDownSelectedItemBackgroundColor, Color.Default);
        public static readonly BindableProperty DropDownSelectedItemTextColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(e => e.DropDownSelectedItemTextColor, Color.Default);
        public static readonly BindableProperty DropDownItemFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, double>(e => e.DropDownItemFontSize, -1.0);

        public Color DropDownBackgroundColor {
            get { return (Color)GetValue(DropDownBackgroundColorProperty); }
            set { SetValue(DropDownBackgroundColorProperty, value); }
        }
        public Color DropDownItemTextColor {
            get { return (Color)GetValue(DropDownItemTextColorProperty); }
            set { SetValue(DropDownItemTextColorProperty, value); }
        }
        public Color DropDownSelectedItemBackgroundColor {
            get { return (Color)GetValue(DropDownSelectedItemBackgroundColorProperty); }
            set { SetValue(DropDownSelectedItemBackgroundColorProperty, value); }
        }
        public Color DropDownSelectedItemTextColor {
            get { return (Color)GetValue(DropDownSelectedItemTextColorProperty); }
            set { SetValue(DropDownSelectedItemTextColorProperty, value); }
        }
        [TypeConverter(typeof(FontSizeConverter))]
        public double DropDownItemFontSize {
            get { return (double)GetValue(DropDownItemFontSizeProperty); }
            set { SetValue(DropDownItemFontSizeProperty, value); }
        }
    }
}
