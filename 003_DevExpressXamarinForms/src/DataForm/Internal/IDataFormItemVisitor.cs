/*
 * Declares one Visit overload per item settings interface, so an Accept implementation can call
 * the overload that matches its own static type. Each overload returns IDataFormItemSettings.
 * IDataFormBoolItemSettings has no overload of its own; checkbox and switch settings each get one.
 */
#pragma warning disable 1591
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal {
    public interface IDataFormItemVisitor {
        IDataFormItemSettings Visit(IDataFormTextItemSettings settings);
        IDataFormItemSettings Visit(IDataFormMultilineTextItemSettings settings);
        IDataFormItemSettings Visit(IDataFormDateItemSettings settings);
        IDataFormItemSettings Visit(IDataFormTimeItemSettings settings);
        IDataFormItemSettings Visit(IDataFormPickerItemSettings settings);
        IDataFormItemSettings Visit(IDataFormPasswordItemSettings settings);
        IDataFormItemSettings Visit(IDataFormMaskedItemSettings settings);
        IDataFormItemSettings Visit(IDataFormCheckboxItemSettings settings);
        IDataFormItemSettings Visit(IDataFormSwitchItemSettings settings);
        IDataFormItemSettings Visit(IDataFormNumericItemSettings settings);
        IDataFormItemSettings Visit(IDataFormCustomItemSettings settings);
    }
}
