/*
 * Declares how text-changed, suggestion-chosen and query-submitted notifications are sent for an
 * items editor; AutoCompleteEditTextChangeReason records what caused a text change.
 */
#pragma warning disable 1591

using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public enum AutoCompleteEditTextChangeReason { UserInput, ProgrammaticChange, SuggestionChosen }

    interface IAutoCompleteEditController : IItemsController {
        void SendTextChanged(AutoCompleteEditTextChangeReason reason);
        void SendSuggestionChosen();
        void SendQuerySubmited();
    }
}
