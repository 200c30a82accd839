/*
 * Plain text editor attribute; the public constructor fixes EditorType.Text, while the internal
 * one lets this assembly reuse it for another editor type.
 */
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormTextEditorAttribute : DataFormTextEditorAttributeBase, IDataFormTextItemSettings {
        public DataFormTextEditorAttribute() : base(EditorType.Text) { }
        internal DataFormTextEditorAttribute(EditorType type) : base(type) { }
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
    }
}
