/*
 * Describes a multi-line text item that assumes a string property. It carries bindable minimum and
 * maximum line counts, which default to 0 and int.MaxValue, the full non-negative int range.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormMultilineItem : DataFormTextItemBase, IDataFormMultilineTextItemSettings {
        internal override EditorType EditorType { get { return EditorType.MultilineText; } }
        public int MinLineCount { get { return (int)GetValue(MinLineCountProperty); } set { SetValue(MinLineCountProperty, value); } }
        public int MaxLineCount { get { return (int)GetValue(MaxLineCountProperty); } set { SetValue(MaxLineCountProperty, value); } }

        public static BindableProperty MinLineCountProperty =
                BindingUtils.Instance.CreateBindableProperty((DataFormMultilineItem p) => p.MinLineCount, 0);
        public static BindableProperty MaxLineCountProperty =
                BindingUtils.Instance.CreateBindableProperty((DataFormMultilineItem p) => p.MaxLineCount, int.MaxValue);

        public DataFormMultilineItem() {
        }
        /// <summary>
        /// Copies both line counts from the settings object after the base constructor has read it.
        /// The two values are taken as given, with no check on their order.
        /// </summary>
        internal DataFormMultilineItem(IDataFormMultilineTextItemSettings textItemSettigns) : base(textItemSettigns) {
            MinLineCount = textItemSettigns.MinLineCount;
            MaxLineCount = textItemSettigns.MaxLineCount;
        }

        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }
    }
}
