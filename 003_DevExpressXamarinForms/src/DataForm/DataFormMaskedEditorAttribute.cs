/*
 * Masked-text editor attribute: adds a Mask string to the text settings, and Accept calls the
 * visitor's masked overload.
 */
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormMaskedEditorAttribute : DataFormTextEditorAttributeBase, IDataFormMaskedItemSettings {
        public DataFormMaskedEditorAttribute() : base(EditorType.Mask) { }
        public string Mask { get; set; }
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
    }
}
