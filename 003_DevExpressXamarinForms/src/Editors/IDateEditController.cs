/*
 * Sends the date icon click and reports whether a handler is attached.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    interface IDateEditController : IEditController {
        bool SendDateIconClicked();
        bool HasDateIconClickedHandler { get; }
    }
}
