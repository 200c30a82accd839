/*
 * Data form editors whose value is one property of a Forms editor: a number, a switch, a picker's
 * selected index, plus an editor that only shows a custom view. The value base class listens to
 * the Forms editor's PropertyChanged and tells the form of a change only when the changed property
 * is the one named at construction. Each editor's Value converts between that property and the
 * Java value the form exchanges, and ConfigureEditor copies the form's settings on to the Forms
 * editor.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    /// <summary>
    /// An editor whose value is one property of its Forms editor: a change of it is told to the form.
    /// </summary>
    abstract class XamarinDataFormValueEditorBase<TXFEditor> : XamarinDataFormEditorBase<TXFEditor, RendererContainer>
        where TXFEditor : global::Xamarin.Forms.View {
        /// <summary>
        /// The Forms property whose changes count as value changes, as given by each subclass
        /// through nameof.
        /// </summary>
        readonly string valuePropertyName;

        protected XamarinDataFormValueEditorBase(Context context, DataFormView dataForm, string valuePropertyName) : base(context, dataForm) {
            this.valuePropertyName = valuePropertyName;
            // Subscribed here and removed in Dispose, so a disposed editor no longer reports
            // changes.
            XFEditor.PropertyChanged += OnEditorPropertyChanged;
        }

        void OnEditorPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Every other property change of the Forms editor, such as layout or colour, is
            // ignored.
            if(e.PropertyName == valuePropertyName)
                RaiseValueChanged();
        }

        protected override void Dispose(bool disposing) {
            if(disposing)
                XFEditor.PropertyChanged -= OnEditorPropertyChanged;
            // Runs after the unsubscription, so the base can detach focus handlers and the parent
            // as well.
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A number crosses to the form as its text.
    /// </summary>
    class XamarinDataFormNumericEdit : XamarinDataFormValueEditorBase<NumericEdit> {
        public XamarinDataFormNumericEdit(Context context, DataFormView dataForm, Keyboard keyboard) : base(context, dataForm, nameof(NumericEdit.Value)) {
        }

        public override Java.Lang.Object Value {
            // A null Value gives the form null; otherwise the decimal's text, such as "12.5".
            get { return XFEditor.Value?.ToString(); }
            // The text is parsed with decimal.TryParse in the current culture: "12.5" gives 12.5,
            // while null or text such as "abc" clears the value to null.
            set { XFEditor.Value = decimal.TryParse(value?.ToString(), out decimal number) ? number : (decimal?)null; }
        }

        protected override void SetReadOnly(bool readOnly) {
            // The numeric editor has its own read-only state, so it stays enabled instead of being
            // disabled by the base.
            XFEditor.IsReadOnly = readOnly;
        }

        protected override void ConfigureEditor(Java.Lang.Object settings) {
            // The number editor reuses the box setup and the prefix and suffix of text settings,
            // without the keyboard setting of the text editors.
            ConfigureBox(XFEditor, settings);
            if(settings is TextSettings text) {
                XFEditor.Prefix = text.Prefix;
                XFEditor.Suffix = text.Suffix;
            }
        }
    }

    /// <summary>
    /// The switch of a bool value (switch and check box items).
    /// </summary>
    class XamarinDataFormSwitchEditor : XamarinDataFormValueEditorBase<Switch> {
        public XamarinDataFormSwitchEditor(Context context, DataFormView dataForm) : base(context, dataForm, nameof(Switch.IsToggled)) {
        }

        public override Java.Lang.Object Value {
            get { return XFEditor.IsToggled; }
            // Only the exact text "true" switches it on; null or any other text, "True" included,
            // turns it off.
            set { XFEditor.IsToggled = value?.ToString() == "true"; }
        }

        protected override void ConfigureEditor(Java.Lang.Object settings) {
            if(settings is SwitchSettings item) {
                XFEditor.OnColor = item.OnColor;
                XFEditor.ThumbColor = item.ThumbColor;
                // The switch is placed by the settings' horizontal alignment without expanding.
                XFEditor.HorizontalOptions = new LayoutOptions(item.EditorHorizontalAlignment, false);
            }
        }
    }

    /// <summary>
    /// A picker's value crosses to the form as the index of the chosen item; its items come from the
    /// form's picker data source.
    /// </summary>
    class XamarinDataFormPickerEdit : XamarinDataFormValueEditorBase<ComboBoxEdit> {
        public XamarinDataFormPickerEdit(Context context, DataFormView dataForm) : base(context, dataForm, nameof(ComboBoxEdit.SelectedIndex)) {
        }

        public override Java.Lang.Object Value {
            get { return XFEditor.SelectedIndex; }
            // "3" selects index 3; null or text that is not an integer sets -1.
            set { XFEditor.SelectedIndex = int.TryParse(value?.ToString(), out int index) ? index : -1; }
        }

        protected override void ConfigureEditor(Java.Lang.Object settings) {
            // BaseSettingsItem and TextSettings checks run on the same settings, so a picker gets
            // box, label and placeholder like the text editors.
            ConfigureBox(XFEditor, settings);
            if(settings is PickerSettings picker) {
                XFEditor.DisplayMember = picker.DisplayMember;
                XFEditor.ItemTemplate = picker.ItemTemplate;
                XFEditor.IsFilterEnabled = picker.IsFilterEnabled;
            }
            // A separate check from the PickerSettings one: settings that are also a list of Java
            // objects supply the items, unwrapped, as the ItemsSource.
            if(settings is System.Collections.Generic.IList<Java.Lang.Object> items)
                XFEditor.ItemsSource = CollectionHelper.UnwrapElements(items);
        }
    }

    /// <summary>
    /// Shows the view a custom item gives as its editor.
    /// </summary>
    class XamarinDataFormCustomViewEditor : XamarinDataFormEditorBase<ContentView, RendererContainer> {
        public XamarinDataFormCustomViewEditor(Context context, DataFormView dataForm) : base(context, dataForm) {
        }

        protected override void ConfigureEditor(Java.Lang.Object settings) {
            // Settings of any other type leave the content as it is.
            if(settings is CustomEditorSettings custom)
                XFEditor.Content = custom.EditorView;
        }
    }
}
