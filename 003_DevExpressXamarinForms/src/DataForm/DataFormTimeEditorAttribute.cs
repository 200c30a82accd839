/*
 * Time editor attribute: fixes EditorType.Time, takes every other setting from the text base and
 * routes Accept to the time overload.
 */
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm
{
    public class DataFormTimeEditorAttribute : DataFormTextEditorAttributeBase, IDataFormTimeItemSettings {
        public DataFormTimeEditorAttribute() : base(EditorType.Time) { }
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
    }
}
