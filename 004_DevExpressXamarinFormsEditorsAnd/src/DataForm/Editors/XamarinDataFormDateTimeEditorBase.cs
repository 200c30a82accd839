/*
 * Base for data form date and time editors that host a Xamarin.Forms editor inside a native view.
 * Subclasses supply three things: the editor property that holds the value, the value in native
 * form, and how the display format is applied. The constructor subscribes to the editor's
 * PropertyChanged and reports changes to that property to EditorListener, and Dispose removes that
 * subscription. The format is applied whenever a new display text provider is set while an editor
 * exists, and again in ConfigureEditor.
 */
using System;
using Android.Content;
using Android.Views;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    abstract class XamarinDataFormDateTimeEditorBase<TXFEditor, TNativeView> : XamarinDataFormEditorBase<TXFEditor, TNativeView>
        where TXFEditor:EditBase
        where TNativeView: global::Android.Views.View {
        DXDataFormDisplayTextProvider displayTextProvider;

        protected abstract void ApplyFormatToEditor();

        protected abstract string GetPropertyName();

        protected abstract Java.Lang.Object GetCurrentValue();

        public override DXDataFormDisplayTextProvider DisplayTextProvider {
            get {
                return displayTextProvider;
            }
            set {
                // Setting the same provider again does nothing. Setting null stores null but
                // leaves the editor's current format in place.
                if (displayTextProvider != value) {
                    displayTextProvider = value;
                    if (displayTextProvider != null && XFEditor != null) {
                        ApplyFormatToEditor();
                    }
                }
            }
        }

        /// <summary>
        /// A settings object can satisfy both type checks, in which case both the box mode and the
        /// in-place label are copied.
        /// </summary>
        protected override void ConfigureEditor(Java.Lang.Object settings) {
            if (XFEditor == null) {
                return;
            }
            if (this.DisplayTextProvider != null) {
                ApplyFormatToEditor();
            }
            if (settings is BaseSettingsItem) {
                var columnItemSettings = settings as BaseSettingsItem;
                XFEditor.BoxMode = columnItemSettings.BoxMode;
            }

            if (settings is IDataFormTextItemSettingsBase) {
                var textSettings = settings as IDataFormTextItemSettingsBase;
                XFEditor.LabelText = textSettings.InplaceLabelText;
            }
        }

        /// <summary>
        /// Returns milliseconds in one of four ways. Null gives the current time. A numeric string
        /// such as "86400000" is returned as parsed. A Java Date gives its Time. Anything else
        /// gives 0.
        /// </summary>
        protected long ParseValue(Java.Lang.Object value) {
            if (value == null) {
                return new Java.Util.Date().Time;
            }
            long longTimestamp;
            if (long.TryParse(value.ToString(), out longTimestamp))
                return longTimestamp;
            var date = value as Java.Util.Date;
            if (date != null) {
                return date.Time;
            }
            return 0L;
        }

        protected XamarinDataFormDateTimeEditorBase(global::Android.Content.Context context, DataFormView dataForm)
            : base(context, dataForm) {
            // XFEditor is dereferenced here, so it must already exist when the base constructor
            // returns.
            XFEditor.PropertyChanged += OnEditorPropertyChanged;
        }

        void OnEditorPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == this.GetPropertyName()) {
                if (this.EditorListener != null) {
                    this.EditorListener.OnValueChanged(this.NativeView, GetCurrentValue());
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Removes the subscription made in the constructor, so the editor no longer calls
                // back into this disposed object.
                XFEditor.PropertyChanged -= OnEditorPropertyChanged;
                this.displayTextProvider = null;
            }
            base.Dispose(disposing);
        }
    }
}
