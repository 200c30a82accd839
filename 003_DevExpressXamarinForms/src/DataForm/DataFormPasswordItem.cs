/*
 * Describes a password item that reports the Password editor type and assumes a string property.
 * Its shared settings come from the base, through the internal settings constructor.
 */
using System;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormPasswordItem : DataFormTextItemBase, IDataFormPasswordItemSettings {
        internal override EditorType EditorType { get { return EditorType.Password; } }

        public DataFormPasswordItem() {
        }
        internal DataFormPasswordItem(IDataFormPasswordItemSettings textItem) : base(textItem) {
        }

        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }
    }
}
