/*
 * Validates an item by asking its source object, when it implements IDataErrorInfo, for the error
 * text of the item's property. A non-empty message becomes an error, and anything else is valid.
 */
using System.ComponentModel;
using DevExpress.XamarinForms.DataForm.Validation;

namespace DevExpress.XamarinForms.DataForm.Validation {
    internal class DataFormDataErrorInfoValidator : DataFormPropertyValidator {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue) {
            var provider = formItem.SourceObject as IDataErrorInfo;
            if (provider == null)
                return ErrorInfo.Valid();
            var errorMessage = provider[formItem.PropertyAccessor?.PropertyName];
            if (!string.IsNullOrEmpty(errorMessage))
                return ErrorInfo.Error(errorMessage);
            return ErrorInfo.Valid();
        }
    }
}
