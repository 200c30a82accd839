/*
 * Adds a per-item filter call that takes an item and a constraint and returns a bool.
 */
namespace DevExpress.XamarinForms.Editors {
    interface IComboBoxEditController : IItemsController {
        bool SendFilterItemEvent(object item, string constraint);
    }
}
