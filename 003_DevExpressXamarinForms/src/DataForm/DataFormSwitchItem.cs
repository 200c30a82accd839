/*
 * Describes a switch item that assumes a bool property. It carries bindable settings for
 * alignment, on color and thumb color, which default to Fill and default(Color). Its settings
 * constructor copies all three from another settings object. It overrides GetEditorAlignment to
 * return EditorHorizontalAlignment, so callers of that method receive this setting.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormSwitchItem : DataFormItem, IDataFormSwitchItemSettings {
        internal override EditorType EditorType { get { return EditorType.Switch; } }
        public LayoutAlignment EditorHorizontalAlignment { get { return (LayoutAlignment)GetValue(EditorHorizontalAlignmentProperty); } set { SetValue(EditorHorizontalAlignmentProperty, value); } }
        public Color OnColor { get { return (Color)GetValue(OnColorProperty); } set { SetValue(OnColorProperty, value); } }
        public Color ThumbColor { get { return (Color)GetValue(ThumbColorProperty); } set { SetValue(ThumbColorProperty, value); } }

        public static readonly BindableProperty EditorHorizontalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty((DataFormSwitchItem o) => o.EditorHorizontalAlignment, LayoutAlignment.Fill);
        public static readonly BindableProperty OnColorProperty = BindingUtils.Instance.CreateBindableProperty((DataFormSwitchItem it) => it.OnColor, default(Color));
        public static readonly BindableProperty ThumbColorProperty = BindingUtils.Instance.CreateBindableProperty((DataFormSwitchItem it) => it.ThumbColor, default(Color));

        public DataFormSwitchItem() {
        }
        /// <summary>
        /// Copies every setting from the source. A null settings argument throws on the first
        /// access.
        /// </summary>
        public DataFormSwitchItem(IDataFormSwitchItemSettings settings) {
            EditorHorizontalAlignment = settings.EditorHorizontalAlignment;
            OnColor = settings.OnColor;
            ThumbColor = settings.ThumbColor;
        }

        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }

        internal override Type GetDefaultPropertyType() {
            return typeof(bool);
        }
        /// <summary>
        /// Returns the bindable setting, so a change made to EditorHorizontalAlignment after
        /// construction is seen on the next call.
        /// </summary>
        internal override LayoutAlignment GetEditorAlignment() {
            return EditorHorizontalAlignment;
        }
    }
}
