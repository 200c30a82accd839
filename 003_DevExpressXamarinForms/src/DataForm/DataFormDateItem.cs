/*
 * Describes a date picker item bounded by MinDate and MaxDate, which default to the full DateTime
 * range. It assumes a DateTime property and formats with the short date pattern "d" unless a
 * format is given. Incoming DateTime values are converted to local time before being handed to the
 * base SetValue.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormDateItem : DataFormTextItemBase, IDataFormDateItemSettings {
        internal override EditorType EditorType { get { return EditorType.Date; } }
        public DateTime MinDate { get { return (DateTime)GetValue(MinDateProperty); } set { SetValue(MinDateProperty, value); } }
        public DateTime MaxDate { get { return (DateTime)GetValue(MaxDateProperty); } set { SetValue(MaxDateProperty, value); } }

        public static BindableProperty MinDateProperty = BindingUtils.Instance.CreateBindableProperty((DataFormDateItem p) => p.MinDate, DateTime.MinValue);
        public static BindableProperty MaxDateProperty = BindingUtils.Instance.CreateBindableProperty((DataFormDateItem p) => p.MaxDate, DateTime.MaxValue);

        public DataFormDateItem() {
        }
        /// <summary>
        /// Copies the range and the display format, in addition to whatever the base constructor
        /// takes from the same settings object.
        /// </summary>
        internal DataFormDateItem(IDataFormDateItemSettings textItem) : base(textItem) {
            MinDate = textItem.MinDate;
            MaxDate = textItem.MaxDate;
            DisplayFormat = textItem.DisplayFormat;
        }

        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
        public override void SetValue(object newValue) {
            // ToLocalTime treats a value of Unspecified kind as UTC. If conversion or the base
            // call throws, the value is passed to the base again unchanged.
            try {
                if(newValue is DateTime)
                    base.SetValue(((DateTime)newValue).ToLocalTime());
                else
                    base.SetValue(newValue);
            } catch {
                base.SetValue(newValue);
            }
        }
        protected override string DefaultDisplayFormat {
            get { return "d"; }
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(DateTime);
        }
    }
}
