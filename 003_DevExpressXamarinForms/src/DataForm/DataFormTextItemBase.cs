/*
 * Holds the text settings shared by single-line Data Form items (in-place label text, placeholder
 * and keyboard) as bindable properties, so each can be set directly or through a binding. The
 * internal constructor copies all three from a settings object, storing them through the same
 * bindable properties.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm
{
    /// <summary>
    /// A base class for Data Form items allowing users to input a single-line text.
    /// </summary>
    public abstract class DataFormTextItemBase : DataFormItem, IDataFormTextItemSettingsBase
    {
        protected DataFormTextItemBase() { }

        /// <summary>
        /// The settings argument must not be null, since each assignment reads one of its members.
        /// </summary>
        internal DataFormTextItemBase(IDataFormTextItemSettingsBase textItemSettigns) {
            InplaceLabelText = textItemSettigns.InplaceLabelText;
            Placeholder = textItemSettigns.Placeholder;
            Keyboard = textItemSettigns.Keyboard;
        }

        public string InplaceLabelText {
            get { return (string)GetValue(InplaceLabelTextProperty); }
            set { SetValue(InplaceLabelTextProperty, value); }
        }

        public string Placeholder {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }

        public static BindableProperty InplaceLabelTextProperty = BindingUtils.Instance.CreateBindableProperty<DataFormTextItemBase, string>(p => p.InplaceLabelText);
        public static BindableProperty PlaceholderProperty = BindingUtils.Instance.CreateBindableProperty<DataFormTextItemBase, string>(p => p.Placeholder);
        /// <summary>
        /// Only this property is given an explicit default, so an item with no keyboard set reports
        /// Keyboard.Default.
        /// </summary>
        public static BindableProperty KeyboardProperty = BindingUtils.Instance.CreateBindableProperty<DataFormTextItemBase, Keyboard>(p => p.Keyboard, defaultValue: Keyboard.Default);
    }
}
