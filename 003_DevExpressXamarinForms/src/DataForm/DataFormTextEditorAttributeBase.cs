/*
 * Shared base for text-like editor attributes. It holds the label, placeholder, prefix, suffix and
 * a keyboard name, and turns that name into a Keyboard only when it is read through the interface.
 * An empty name, or one the KeyboardTypeConverter rejects with any exception, yields
 * DefaultKeyboard. That is Keyboard.Default unless a subclass overrides it, as the numeric editor
 * does.
 */
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public abstract class DataFormTextEditorAttributeBase : EditorDataTypeAttribute, IDataFormTextItemSettingsBase {
        readonly KeyboardTypeConverter keyboardConverter = new KeyboardTypeConverter();
        Keyboard IDataFormTextItemSettingsBase.Keyboard {
            get {
                if(string.IsNullOrEmpty(Keyboard))
                    return DefaultKeyboard;
                try {
                    return (Keyboard)keyboardConverter.ConvertFromInvariantString(Keyboard);
                } catch {
                    return DefaultKeyboard;
                }
            }
        }
        public string InplaceLabelText { get; set; }
        public string Placeholder { get; set; }
        public string Suffix { get; set; }
        public string Prefix { get; set; }
        public string Keyboard { get; set; }
        internal virtual Keyboard DefaultKeyboard { get; } = Xamarin.Forms.Keyboard.Default;
        internal DataFormTextEditorAttributeBase(EditorType type) : base(type) { }
    }
}
