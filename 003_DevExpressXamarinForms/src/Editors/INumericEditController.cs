/*
 * Sends up and down icon clicks; each send returns a bool.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    interface INumericEditController : IEditController {
        bool SendUpIconClicked();
        bool SendDownIconClicked();
    }
}
