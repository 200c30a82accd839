/*
 * Numeric editor attribute; it overrides DefaultKeyboard to Keyboard.Numeric, which the base
 * returns when the Keyboard string is empty or fails to convert.
 */
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.DataForm {
    public class DataFormNumericEditorAttribute : DataFormTextEditorAttributeBase, IDataFormNumericItemSettings {
        internal override Keyboard DefaultKeyboard { get; } = Xamarin.Forms.Keyboard.Numeric;
        public DataFormNumericEditorAttribute() : base(EditorType.Numeric) { }
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
    }
}
