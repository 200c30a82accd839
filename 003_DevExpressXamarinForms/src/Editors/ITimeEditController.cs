/*
 * Sends the time icon click and reports whether a handler is attached.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    interface ITimeEditController : IEditController {
        bool SendTimeIconClicked();
        bool HasTimeIconClickedHandler { get; }
    }
}
