/*
 * Data form editors for a date and for a time of day, each a Forms DateEdit or TimeEdit shown
 * through the shared date-time base. Value reads the Forms value through GetCurrentValue and
 * writes a converted one back, GetPropertyName names the Forms property that holds the value, and
 * ApplyFormatToEditor passes the display format of DisplayTextProvider on to the editor.
 */
using Android.Content;
using DevExpress.XamarinForms.DataForm;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    /// <summary>
    /// A date crosses to the form as its Java time (milliseconds since the epoch).
    /// </summary>
    class XamarinDataFormDateEditor : XamarinDataFormDateTimeEditorBase<DateEdit, RendererContainer> {
        public XamarinDataFormDateEditor(Context context, DataFormView dataForm) : base(context, dataForm) {
        }

        public override Java.Lang.Object Value {
            get { return GetCurrentValue(); }
            // The incoming value goes through ParseValue first, and
            // ValueConverter.DateTimeFromLong turns the result into the editor's Date.
            set { XFEditor.Date = ValueConverter.DateTimeFromLong(ParseValue(value)); }
        }

        protected override string GetPropertyName() {
            // Names the same property that Value reads and writes.
            return nameof(DateEdit.Date);
        }

        protected override Java.Lang.Object GetCurrentValue() {
            // An empty Date gives the form null instead of a converted value.
            return XFEditor.Date.HasValue ? ValueConverter.ConvertToNative(XFEditor.Date.Value, null) : null;
        }

        protected override void ApplyFormatToEditor() {
            XFEditor.DisplayFormat = DisplayTextProvider.DisplayFormat;
        }

        protected override void ConfigureEditor(Java.Lang.Object settings) {
            // The base settings are applied first; the date limits are copied only when the
            // settings are DateSettings.
            base.ConfigureEditor(settings);
            if(settings is DateSettings date) {
                XFEditor.MinDate = date.MinDate;
                XFEditor.MaxDate = date.MaxDate;
            }
        }
    }

    /// <summary>
    /// A time of day crosses to the form as the Java time of that time on the epoch's day.
    /// </summary>
    class XamarinDataFormTimeEditor : XamarinDataFormDateTimeEditorBase<TimeEdit, RendererContainer> {
        public XamarinDataFormTimeEditor(Context context, DataFormView dataForm) : base(context, dataForm) {
        }

        public override Java.Lang.Object Value {
            get { return GetCurrentValue(); }
            // A null value clears the time; any other is converted to a TimeSpan by
            // ValueConverter.
            set { XFEditor.TimeSpan = value == null ? null : (System.TimeSpan?)ValueConverter.ConvertFromNative(typeof(System.TimeSpan), value); }
        }

        protected override string GetPropertyName() {
            return nameof(TimeEdit.TimeSpan);
        }

        protected override Java.Lang.Object GetCurrentValue() {
            // As with the date, an empty TimeSpan gives the form null.
            return XFEditor.TimeSpan.HasValue ? ValueConverter.ConvertToNative(XFEditor.TimeSpan.Value, null) : null;
        }

        protected override void ApplyFormatToEditor() {
            Internal.EditorsHelper.SetFormat(XFEditor, DisplayTextProvider.DisplayFormat);
        }
    }
}
