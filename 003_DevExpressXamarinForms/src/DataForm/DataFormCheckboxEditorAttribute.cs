using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Checkbox editor; the base fixes the editor type and Accept casts so the visitor's checkbox
    /// overload is picked.
    /// </summary>
    class DataFormCheckboxEditorAttribute : EditorDataTypeAttribute, IDataFormCheckboxItemSettings {
        public DataFormCheckboxEditorAttribute() : base(EditorType.Checkbox) { }
        public LayoutAlignment EditorHorizontalAlignment { get; set; } = LayoutAlignment.Fill;
        /// <summary>
        /// The cast chooses the visitor overload; without it the call would not resolve to the
        /// checkbox settings.
        /// </summary>
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit((IDataFormCheckboxItemSettings)this);
    }
}
