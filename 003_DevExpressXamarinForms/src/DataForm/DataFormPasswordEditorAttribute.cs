/*
 * Password editor attribute that only fixes EditorType.Password and routes Accept to the visitor's
 * password overload.
 */
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormPasswordEditorAttribute : DataFormTextEditorAttributeBase, IDataFormPasswordItemSettings {
        public DataFormPasswordEditorAttribute() : base(EditorType.Password) { }
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
    }
}
