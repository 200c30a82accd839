/*
 * Switch editor attribute adding on and thumb colors and an editor alignment that defaults to
 * Fill; Accept routes to the visitor's switch overload.
 */
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormSwitchEditorAttribute : EditorDataTypeAttribute, IDataFormSwitchItemSettings {
        public DataFormSwitchEditorAttribute() : base(EditorType.Switch) { }
        public Color OnColor { get; set; }
        public Color ThumbColor { get; set; }
        public LayoutAlignment EditorHorizontalAlignment { get; set; } = LayoutAlignment.Fill;
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
    }
}
