/*
 * Picker editor attribute carrying display and value member names and a filter flag; its explicit
 * ItemTemplate always returns null, and Accept calls the visitor's overload for this type.
 */
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.DataForm {
    public class DataFormComboBoxEditorAttribute : DataFormTextEditorAttributeBase, IDataFormPickerItemSettings {
        public DataFormComboBoxEditorAttribute() : base(EditorType.Picker) { }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool IsFilterEnabled { get; set; }
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
        DataTemplate IDataFormPickerItemSettings.ItemTemplate => null;
    }
}
