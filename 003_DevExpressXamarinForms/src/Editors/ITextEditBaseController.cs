/*
 * Adds a completed notification to the edit controller contract.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    interface ITextEditBaseController : IEditController, IElementController {
        void SendCompleted();
    }
}
