/*
 * Checks a new value against the ValidationAttributes on a data form item and returns the first
 * failure as an ErrorInfo. Attributes of other kinds are skipped, and an item with no custom
 * attributes is always valid.
 */
using System.ComponentModel.DataAnnotations;

namespace DevExpress.XamarinForms.DataForm.Validation {
    class DataAnnotationsPropertyValidator : DataFormPropertyValidator {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue) {
            if (formItem.CustomAttributes == null) {
                return ErrorInfo.Valid();
            }
            // The context wraps the form's data object, so attributes that format their message
            // from the context can use it.
            var validationContext = new ValidationContext(dataForm.DataObject);
            foreach (var att in formItem.CustomAttributes) {
                var validatorAttribute = att as ValidationAttribute;
                if(validatorAttribute != null) {
                    try {
                        if(!validatorAttribute.IsValid(newValue)) {
                            return ErrorInfo.Error(GetErrorMessage(newValue, validationContext, validatorAttribute));
                        }
                    }
                    catch {
                    }
                }
            }
            return ErrorInfo.Valid();
        }

        string GetErrorMessage(object newValue, ValidationContext validationContext, ValidationAttribute attribute) {
            try {
                // Uses GetValidationResult to get the formatted message. If that returns null or
                // throws, the attribute's raw ErrorMessage is used, and that can itself be null.
                var validationResult = attribute.GetValidationResult(newValue, validationContext);
                if(validationResult != null) {
                    return validationResult.ErrorMessage;
                }
            }
            catch {
            }
            return attribute.ErrorMessage;
        }
    }
}
