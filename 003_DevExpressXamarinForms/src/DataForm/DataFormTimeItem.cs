using DevExpress.XamarinForms.DataForm.Internal;
using System;

namespace DevExpress.XamarinForms.DataForm
{
    /// <summary>
    /// Displays the Time picker control within the container of the DataFormItemContentView class instance.
    /// </summary>
    public class DataFormTimeItem : DataFormTextItemBase, IDataFormTimeItemSettings
    {
        /// <summary>
        /// Initializes a new instance of the DataFormTimeItem class.
        /// </summary>
        public DataFormTimeItem() { }

        internal DataFormTimeItem(IDataFormTimeItemSettings timeItem) : base(timeItem) { }

        internal override EditorType EditorType { get => EditorType.Time; }

        /// <summary>
        /// A TimeSpan is added to today's midnight so the base formatter receives a DateTime; with
        /// the "t" format, 14:30 appears as the culture's short time, such as "2:30 PM" in en-US.
        /// </summary>
        public override string GetDisplayText(object newValue) {
            if(newValue is TimeSpan value) {
                return base.GetDisplayText(DateTime.Today.Add(value));
            }
            return base.GetDisplayText(newValue);
        }

        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
        protected override string DefaultDisplayFormat => "t";
        /// <summary>
        /// A bound property of type TimeSpan matches what GetDisplayText expects.
        /// </summary>
        internal override Type GetDefaultPropertyType() { return typeof(TimeSpan); }
    }
}
