/*
 * Data form item settings objects that derive from Java.Lang.Object. Both types answer a visitor
 * with null, and the custom variant copies only EditorView from the settings it receives.
 */
using System;
using Xamarin.Forms;
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
	class BaseSettingsItem : Java.Lang.Object, IDataFormItemSettings {
		public BoxMode BoxMode { get; set; }
		public virtual object Accept(IDataFormItemVisitor visitor) {
			return null;
		}
	}
	class CustomEditorSettings : BaseSettingsItem, IDataFormCustomItemSettings, IDataFormItemSettings {
		public View EditorView { get; set; }
		public CustomEditorSettings(IDataFormCustomItemSettings settings) {
			this.EditorView = settings.EditorView;
		}
		object IDataFormItemSettings.Accept(IDataFormItemVisitor visitor) {
			return null;
		}
	}
}
