/*
 * Event data that carries the DataFormItem created for a property, so handlers can read it.
 */
using System;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormPropertyGenerationEventArgs : EventArgs {
        public DataFormItem Item { get; }

        public DataFormPropertyGenerationEventArgs(DataFormItem item) {
            this.Item = item;
        }
    }
}
