/*
 * Builds two validator chains. The pre-validation chain checks data annotations, then the form's
 * validation event. The post-validation chain checks data annotations, then IDataErrorInfo, then
 * INotifyDataErrorInfo. Each call creates fresh validator instances.
 */
namespace DevExpress.XamarinForms.DataForm.Validation {
    internal static class DataFormPropertyValidatorFactory {
        public static DataFormPropertyValidator CreatePreValidators() {
            return ValidatorsChainBuilder.StartWith<DataAnnotationsPropertyValidator>()
                .ContinueWith<UserEventPropertyValidator>()
                .Build();
        }

        public static DataFormPropertyValidator CreatePostValidators() {
            return ValidatorsChainBuilder.StartWith<DataAnnotationsPropertyValidator>()
                .ContinueWith<DataFormDataErrorInfoValidator>()
                .ContinueWith<DataFormNotifyDataErrorInfoValidator>()
                .Build();
        }
    }
}
