/*
 * Describes a single-line text item that reports the Text editor type and assumes a string
 * property. Its other settings come from the base, copied through the internal settings
 * constructor.
 */
using System;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormTextItem : DataFormTextItemWithAffixBase, IDataFormTextItemSettings {
        internal override EditorType EditorType { get { return EditorType.Text; } }

        public DataFormTextItem() {
        }
        internal DataFormTextItem(IDataFormTextItemSettings textItem) : base(textItem) {
        }

        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }
    }
}
