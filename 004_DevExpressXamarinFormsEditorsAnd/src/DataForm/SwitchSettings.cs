/*
 * Copies the values of a switch item's settings into a plain BaseSettingsItem that the native data
 * form can consume.
 */
using Com.Devexpress.Editors.DataForm.Protocols;
using Com.Devexpress.Editors.DataForm;

using Android.Content;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;
using Android.Runtime;
using LayoutAlignment = Xamarin.Forms.LayoutAlignment;
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class SwitchSettings : BaseSettingsItem, IDataFormSwitchItemSettings {
        public Color OnColor { get; set; }
        public Color ThumbColor { get; set; }
        public LayoutAlignment EditorHorizontalAlignment { get; set; }

        public SwitchSettings(IDataFormSwitchItemSettings settings) {
            this.OnColor = settings.OnColor;
            this.ThumbColor = settings.ThumbColor;
            // The alignment is read through IDataFormBoolItemSettings. This cast throws
            // InvalidCastException if the settings object does not also implement that interface.
            this.EditorHorizontalAlignment = ((IDataFormBoolItemSettings)settings).EditorHorizontalAlignment;
        }
    }
}
