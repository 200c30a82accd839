/*
 * Extends the edit controller with a check of whether drop-down item padding was set.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    interface IItemsController : IEditController {
        bool IsDropDownItemPaddingSet();
    }
}
