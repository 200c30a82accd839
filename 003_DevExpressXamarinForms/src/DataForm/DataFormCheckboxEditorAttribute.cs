using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Checkbox editor; the base fixes the editor type and Accept picks the visitor's checkbox
    /// overload.
    /// </summary>
    class DataFormCheckboxEditorAttribute : EditorDataTypeAttribute, IDataFormCheckboxItemSettings {
        public DataFormCheckboxEditorAttribute() : base(EditorType.Checkbox) { }
        public LayoutAlignment EditorHorizontalAlignment { get; set; } = LayoutAlignment.Fill;
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
    }
}
