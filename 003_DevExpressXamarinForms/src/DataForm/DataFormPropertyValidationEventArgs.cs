/*
 * Event data for validating one property change. Handlers read the property name and the new and
 * current values, then set HasError and ErrorText to report the outcome.
 */
using System;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormPropertyValidationEventArgs : EventArgs {
        public string PropertyName { get; }

        public object NewValue { get; }

        public object CurrentValue { get; }

        public bool HasError { get; set; }

        public string ErrorText { get; set; }

        public DataFormPropertyValidationEventArgs(string propertyName, object newValue, object currentValue) {
            this.PropertyName = propertyName;
            this.NewValue = newValue;
            this.CurrentValue = currentValue;
        }
    }
}
