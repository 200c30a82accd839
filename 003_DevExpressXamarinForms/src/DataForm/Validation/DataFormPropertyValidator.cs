/*
 * Base of a validator chain. ProceedValidation runs this link's Validate and, only if that passes,
 * passes the same arguments to the successor. The first error found therefore ends the chain and
 * is returned.
 */
namespace DevExpress.XamarinForms.DataForm.Validation {
    internal abstract class DataFormPropertyValidator {
        private DataFormPropertyValidator successor;

        public virtual ErrorInfo ProceedValidation(DataFormView dataForm, DataFormItem formItem, object newValue) {
            var validationResult = this.Validate(dataForm, formItem, newValue);
            if (validationResult.HasError)
                return validationResult;
            // The last link passing means every link passed.
            if (this.successor == null)
                return ErrorInfo.Valid();
            return this.successor.ProceedValidation(dataForm, formItem, newValue);
        }

        protected abstract ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue);

        public void SetSuccessor(DataFormPropertyValidator successor) {
            this.successor = successor;
        }
    }
}
