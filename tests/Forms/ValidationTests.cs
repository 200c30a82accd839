/*
 * Account offers validation errors through data annotations, IDataErrorInfo (one message per
 * property, from DataErrors) and INotifyDataErrorInfo (message lists in NotifiedErrors, changed
 * through SetErrors, which raises ErrorsChanged). The tests run the data form's pre-validators on
 * candidate values, covering annotations and the ValidateProperty event. The post-validators check
 * the object's own errors, and a last test checks that ErrorsChanged reaches the native form
 * through DataFormBridge.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.DataForm.Validation;
using Xunit;

namespace Tests.Forms {
    public class Account : IDataErrorInfo, INotifyDataErrorInfo {
        /// <summary>
        /// An empty login fails Required; a value over 8 characters fails StringLength.
        /// </summary>
        [Required(ErrorMessage = "Login is required")]
        [StringLength(8, ErrorMessage = "Login is too long")]
        public string Login { get; set; } = "ann";
        /// <summary>
        /// No message is given, so the attribute's standard text, which names the bounds, is used.
        /// </summary>
        [Range(18, 99)]
        public int Age { get; set; } = 30;
        public string Email { get; set; } = "ann@example.com";
        public string Phone { get; set; } = "123";

        public Dictionary<string, string> DataErrors { get; } = new Dictionary<string, string>();
        public Dictionary<string, List<string>> NotifiedErrors { get; } = new Dictionary<string, List<string>>();

        /// <summary>
        /// No object-level error is reported.
        /// </summary>
        string IDataErrorInfo.Error { get { return null; } }
        string IDataErrorInfo.this[string columnName] {
            // A property with no entry has no error.
            get { return DataErrors.TryGetValue(columnName, out var error) ? error : null; }
        }

        public bool HasErrors { get { return NotifiedErrors.Count > 0; } }
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
        public IEnumerable GetErrors(string propertyName) {
            return NotifiedErrors.TryGetValue(propertyName, out var errors) ? errors : null;
        }
        public void SetErrors(string propertyName, params string[] errors) {
            // Replaces the property's whole list. No entry is ever removed, so HasErrors stays
            // true once any list is set.
            NotifiedErrors[propertyName] = errors.ToList();
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }
    }

    public class ValidationTests {
        [Fact]
        public void ChecksAnnotationsThenTheEventThenTheDataObjectsErrors() {
            Host.Start();
            var account = new Account();
            var form = new DataFormView { DataObject = account };
            // Errors only for an Email without "@", naming both the typed value and the object's
            // current value.
            form.ValidateProperty += (s, e) => {
                if(e.PropertyName == "Email" && !((string)e.NewValue).Contains("@")) {
                    e.HasError = true;
                    e.ErrorText = "Not an address: " + e.NewValue + " (was " + e.CurrentValue + ")";
                }
            };
            // Built for its effect on the form; the items read below come from form.Items.
            new DataFormDataSource(form);
            // Single throws unless exactly one item has the field name.
            DataFormItem Item(string name) => form.Items.Single(i => i.FieldName == name);
            var input = DataFormPropertyValidatorFactory.CreatePreValidators();
            var stored = DataFormPropertyValidatorFactory.CreatePostValidators();

            Assert.Equal("Login is required", input.ProceedValidation(form, Item("Login"), "").ErrorMessage);
            Assert.Equal("Login is too long", input.ProceedValidation(form, Item("Login"), "annabelle-x").ErrorMessage);
            Assert.Contains("between 18 and 99", input.ProceedValidation(form, Item("Age"), 12).ErrorMessage);
            // NewValue is the candidate string; CurrentValue is still the Email stored on account.
            Assert.Equal("Not an address: ann.example.com (was ann@example.com)", input.ProceedValidation(form, Item("Email"), "ann.example.com").ErrorMessage);
            Assert.False(input.ProceedValidation(form, Item("Email"), "bob@example.com").HasError);

            Assert.False(stored.ProceedValidation(form, Item("Phone"), account.Phone).HasError);
            account.DataErrors["Phone"] = "Phone is unknown";
            account.SetErrors("Phone", "Too short", "Only digits");
            // With both sources set, the IDataErrorInfo message is expected.
            Assert.Equal("Phone is unknown", stored.ProceedValidation(form, Item("Phone"), account.Phone).ErrorMessage);
            account.DataErrors.Clear();
            // Once that is cleared, the notified messages are joined with a line break after each
            // one, including the last.
            Assert.Equal("Too short" + Environment.NewLine + "Only digits" + Environment.NewLine,
                stored.ProceedValidation(form, Item("Phone"), account.Phone).ErrorMessage);
        }

        [Fact]
        public void TheDataObjectsChangesReachTheNativeForm() {
            Host.Start();
            var account = new Account();
            var form = new DataFormView { DataObject = account };
            var native = new RecordingNativeForm();
            // Links the recording native form to the data source and view, so the data object's
            // ErrorsChanged is expected to reach the native form.
            new DataFormBridge(native, new DataFormDataSource(form), form);

            account.SetErrors("Phone", "Too short");
            // A property with no form item produces no call, so only the Phone validation is
            // recorded.
            account.SetErrors("Unknown", "ignored");
            Assert.Equal(new[] { "Validate Phone" }, native.Calls);
        }
    }
}
