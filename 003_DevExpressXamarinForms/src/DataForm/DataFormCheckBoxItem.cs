/*
 * Describes a data form item edited with a checkbox. It reports the Checkbox editor type and
 * assumes a bool property when no other type is known. It has one bindable setting, the editor's
 * horizontal alignment, which defaults to Fill. Accept passes this item to the visitor's overload
 * for its type.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    class DataFormCheckBoxItem : DataFormItem, IDataFormCheckboxItemSettings {
        internal override EditorType EditorType { get { return EditorType.Checkbox; } }
        public LayoutAlignment EditorHorizontalAlignment { get { return (LayoutAlignment)GetValue(EditorHorizontalAlignmentProperty); } set { SetValue(EditorHorizontalAlignmentProperty, value); } }
        public DataFormCheckBoxItem() {
        }
        /// <summary>
        /// Copies only the alignment from settings. A null settings argument throws on this first
        /// access.
        /// </summary>
        public DataFormCheckBoxItem(IDataFormCheckboxItemSettings settings) {
            EditorHorizontalAlignment = settings.EditorHorizontalAlignment;
        }
        public static readonly BindableProperty EditorHorizontalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty((DataFormCheckBoxItem o) => o.EditorHorizontalAlignment, LayoutAlignment.Fill);
        internal override Type GetDefaultPropertyType() {
            return typeof(bool);
        }
        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
    }
}
