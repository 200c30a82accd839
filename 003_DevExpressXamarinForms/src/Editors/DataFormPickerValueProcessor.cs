/*
 * Maps a native picker value, parsed from its string form as an index, to a DataFormComboBoxItem
 * value and back; a null, non-numeric or negative value gives null.
 */
namespace DevExpress.XamarinForms.Editors {
	class DataFormPickerValueProcessor {
		public static object GetValueByIndex<TNativeObject>(TNativeObject nativeValue, XamarinForms.DataForm.DataFormComboBoxItem item) {
			if(nativeValue != null && int.TryParse(nativeValue.ToString(), out int index) && index >= 0)
				return item.GetValueByIndex(index);
			return null;
		}
		public static int GetIndexByValue(object value, XamarinForms.DataForm.DataFormComboBoxItem item) {
			return item.GetIndexByValue(value);
		}
	}
}
