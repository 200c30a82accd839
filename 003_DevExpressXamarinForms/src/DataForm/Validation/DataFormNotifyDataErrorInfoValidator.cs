/*
 * Validates an item by asking its source object, when it implements INotifyDataErrorInfo, for the
 * errors of the item's property, and joins them into one message.
 */
using System.ComponentModel;
using System.Text;
using DevExpress.XamarinForms.DataForm.Validation;

namespace DevExpress.XamarinForms.DataForm.Validation {
    internal class DataFormNotifyDataErrorInfoValidator : DataFormPropertyValidator {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue) {
            var provider = formItem.SourceObject as INotifyDataErrorInfo;
            if (provider == null)
                return ErrorInfo.Valid();
            var errorsEnumerable = provider.GetErrors(formItem.PropertyAccessor?.PropertyName);
            if(errorsEnumerable != null) {
                var errorMessageBuilder = new StringBuilder();
                // Each non-null error is written via ToString and followed by a line break, so
                // errors "A" and "B" give "A", newline, "B", newline. Only nulls give an empty
                // string, which counts as valid.
                foreach (var error in errorsEnumerable) {
                    if(error != null)
                        errorMessageBuilder.AppendLine(error.ToString());
                }
                var errorString = errorMessageBuilder.ToString();
                if (!string.IsNullOrEmpty(errorString))
                    return ErrorInfo.Error(errorString);
            }
            return ErrorInfo.Valid();
        }
    }
}
