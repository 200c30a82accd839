/*
 * Fluent builder for validator chains. StartWith and ContinueWith create validators in run order,
 * and Build links each one to the validator added after it.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm.Validation {
    internal class ValidatorsChainBuilder {
        readonly Stack<DataFormPropertyValidator> validators = new Stack<DataFormPropertyValidator>();

        ValidatorsChainBuilder(DataFormPropertyValidator startValidator) {
            this.validators.Push(startValidator);
        }

        public static ValidatorsChainBuilder StartWith<TValidator>()
            where TValidator : DataFormPropertyValidator, new() {
            return new ValidatorsChainBuilder(new TValidator());
        }

        public ValidatorsChainBuilder ContinueWith<TValidator>()
            where TValidator : DataFormPropertyValidator, new() {
            this.validators.Push(new TValidator());
            return this;
        }

        public DataFormPropertyValidator Build() {
            DataFormPropertyValidator currentValidator = null;
            // Popping walks backwards. With A, B and C added in that order, C gets no successor, B
            // gets C, A gets B, and A is returned as the head.
            while (this.validators.Count > 0) {
                var validator = this.validators.Pop();
                validator.SetSuccessor(currentValidator);
                currentValidator = validator;
            }
            return currentValidator;
        }
    }
}
