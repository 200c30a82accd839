/*
 * Result of one validation step. The private constructor leaves Valid, which has no message, and
 * Error, which carries one, as the only ways to create it.
 */
namespace DevExpress.XamarinForms.DataForm.Validation {
    internal class ErrorInfo {
        ErrorInfo() {
        }

        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }

        public static ErrorInfo Valid() {
            return new ErrorInfo() { HasError = false };
        }

        public static ErrorInfo Error(string message) {
            return new ErrorInfo() { HasError = true, ErrorMessage = message };
        }
    }
}
