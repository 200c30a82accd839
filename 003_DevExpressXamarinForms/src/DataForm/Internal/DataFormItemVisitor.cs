/*
 * Maps each editor-settings interface to a concrete data form item. Overload resolution on the
 * settings type picks the Visit method, and that method wraps the given settings object in the
 * matching item type. Picker settings produce a combo-box item. Custom item settings produce no
 * item at all, so every result of this visitor may need a null check.
 */
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm.Internal {
    internal class DataFormItemVisitor : IDataFormItemVisitor {
        public IDataFormItemSettings Visit(IDataFormTextItemSettings attribute) {
            return new DataFormTextItem(attribute);
        }

        public IDataFormItemSettings Visit(IDataFormMultilineTextItemSettings attribute) {
            return new DataFormMultilineItem(attribute);
        }

        public IDataFormItemSettings Visit(IDataFormDateItemSettings attribute) {
            return new DataFormDateItem(attribute);
        }

        public IDataFormItemSettings Visit(IDataFormTimeItemSettings attribute) {
            return new DataFormTimeItem(attribute);
        }

        public IDataFormItemSettings Visit(IDataFormPickerItemSettings attribute) {
            return new DataFormComboBoxItem(attribute);
        }

        public IDataFormItemSettings Visit(IDataFormPasswordItemSettings attribute) {
            return new DataFormPasswordItem(attribute);
        }

        public IDataFormItemSettings Visit(IDataFormMaskedItemSettings attribute) {
            return new DataFormMaskedItem(attribute);
        }

        public IDataFormItemSettings Visit(IDataFormCheckboxItemSettings attribute) {
            return new DataFormCheckBoxItem(attribute);
        }
        public IDataFormItemSettings Visit(IDataFormSwitchItemSettings attribute) {
            return new DataFormSwitchItem(attribute);
        }
        public IDataFormItemSettings Visit(IDataFormNumericItemSettings attribute) {
            return new DataFormNumericItem(attribute);
        }
        /// <summary>
        /// Returns null instead of an item, so callers must handle a missing item for custom
        /// settings.
        /// </summary>
        public IDataFormItemSettings Visit(IDataFormCustomItemSettings attribute) {
            return null;
        }
    }
}
