/*
 * Attribute holding a property's row order, row span and in-row order; all default to zero.
 */
using System;
namespace DevExpress.XamarinForms.DataForm {
    public class DataFormItemPositionAttribute : Attribute {
        public int RowOrder { get; set; }
        public int RowSpan { get; set; }
        public int ItemOrderInRow { get; set; }
    }
}
