/*
 * Describes a masked-input item. It reports the Mask editor type, assumes a string property, and
 * holds the mask as a bindable string that defaults to null. The settings constructor copies the
 * mask after the base constructor has read the same settings object.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormMaskedItem : DataFormTextItemWithAffixBase, IDataFormMaskedItemSettings {
        internal override EditorType EditorType { get { return EditorType.Mask; } }
        public string Mask { get { return (string)GetValue(MaskProperty); } set { SetValue(MaskProperty, value); } }

        public static BindableProperty MaskProperty = BindingUtils.Instance.CreateBindableProperty((DataFormMaskedItem p) => p.Mask, null);

        public DataFormMaskedItem() {
        }
        internal DataFormMaskedItem(IDataFormMaskedItemSettings maskedItem) : base(maskedItem) {
            Mask = maskedItem.Mask;
        }

        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }
        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
    }
}
