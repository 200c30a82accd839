/*
 * Supplies the item source for a picker, chosen by the name of the property being edited.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public interface IPickerSourceProvider {
        System.Collections.IEnumerable GetSource(string propertyName);
    }
}
