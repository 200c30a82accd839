/*
 * Describes a data form item whose editor is a View supplied by the caller, which XAML sets as
 * content through the ContentProperty attribute. It reports the Custom editor type and has no
 * default property type. Its SetValue override does nothing, so values passed there never reach
 * the item.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    [ContentProperty("EditorView")]
    public class DataFormCustomItem : DataFormItem, IDataFormCustomItemSettings {
        internal override EditorType EditorType { get { return EditorType.Custom; } }
        public View EditorView { get { return (View)GetValue(EditorViewProperty); } set { SetValue(EditorViewProperty, value); } }
        public static BindableProperty EditorViewProperty = BindingUtils.Instance.CreateBindableProperty((DataFormCustomItem p) => p.EditorView, null);

        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
        public DataFormCustomItem() {
        }
        public override void SetValue(object newValue) { }
        internal override System.Type GetDefaultPropertyType() {
            return null;
        }
    }
}
