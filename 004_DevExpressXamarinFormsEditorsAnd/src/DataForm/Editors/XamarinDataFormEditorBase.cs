using System;
using Android.Content;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    /// <summary>
    /// An editor of the native data form shown by a Forms editor: the editor's renderer, in a
    /// RendererContainer, is the item's view. The settings the form gives reach the Forms editor
    /// through ConfigureEditor.
    /// </summary>
    abstract class XamarinDataFormEditorBase<TXFEditor, TNativeView> : DXDataFormEditorItem
        where TXFEditor : global::Xamarin.Forms.View
        where TNativeView : global::Android.Views.View {
        protected TXFEditor XFEditor { get; }
        protected TNativeView NativeView { get; }

        protected XamarinDataFormEditorBase(Context context, DataFormView dataForm) : base((global::Android.Views.View)null) {
            XFEditor = Activator.CreateInstance<TXFEditor>();
            XFEditor.Parent = dataForm;
            NativeView = (TNativeView)(global::Android.Views.View)new RendererContainer(context, Platform.CreateRendererWithContext(XFEditor, context));
            View = NativeView;
            XFEditor.Focused += OnFocusChanged;
            XFEditor.Unfocused += OnFocusChanged;
        }

        public override void Configure(Java.Lang.Object settings) {
            ConfigureEditor(settings);
        }

        protected abstract void ConfigureEditor(Java.Lang.Object settings);

        /// <summary>
        /// Gives a Forms editor the box mode, label and placeholder of the form's settings.
        /// </summary>
        protected static void ConfigureBox(EditBase editor, Java.Lang.Object settings) {
            if(settings is BaseSettingsItem item)
                editor.BoxMode = item.BoxMode;
            if(settings is TextSettings text) {
                editor.LabelText = text.InplaceLabelText;
                editor.PlaceholderText = text.Placeholder;
            }
        }

        public override bool ReadOnly {
            get { return base.ReadOnly; }
            set {
                base.ReadOnly = value;
                SetReadOnly(value);
            }
        }

        /// <summary>
        /// An editor with no read-only state of its own (the switch, the pickers) is disabled.
        /// </summary>
        protected virtual void SetReadOnly(bool readOnly) {
            XFEditor.IsEnabled = !readOnly;
        }

        /// <summary>
        /// Tells the form that the user changed the editor's value.
        /// </summary>
        protected void RaiseValueChanged() {
            EditorListener?.OnValueChanged(NativeView, Value);
        }

        void OnFocusChanged(object sender, FocusEventArgs e) {
            EditorListener?.OnFocusChanged(NativeView, e.IsFocused);
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                XFEditor.Focused -= OnFocusChanged;
                XFEditor.Unfocused -= OnFocusChanged;
                XFEditor.Parent = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The editors that edit a value as text: Text goes to and from the form as a Java string.
    /// </summary>
    class XamarinDataFormTextEditorBase<TXFEditor> : XamarinDataFormEditorBase<TXFEditor, RendererContainer>
        where TXFEditor : TextEditBase {
        public XamarinDataFormTextEditorBase(Context context, DataFormView dataForm) : base(context, dataForm) {
            XFEditor.TextChanged += OnTextChanged;
        }

        public override Java.Lang.Object Value {
            get { return XFEditor.Text; }
            set { XFEditor.Text = value?.ToString(); }
        }

        void OnTextChanged(object sender, EventArgs e) {
            RaiseValueChanged();
        }

        protected override void SetReadOnly(bool readOnly) {
            XFEditor.IsReadOnly = readOnly;
        }

        protected override void ConfigureEditor(Java.Lang.Object settings) {
            ConfigureBox(XFEditor, settings);
            if(settings is TextSettings text)
                XFEditor.Keyboard = text.Keyboard ?? Keyboard.Text;
        }

        protected override void Dispose(bool disposing) {
            if(disposing)
                XFEditor.TextChanged -= OnTextChanged;
            base.Dispose(disposing);
        }
    }

    class XamarinDataFormTextEdit : XamarinDataFormTextEditorBase<TextEdit> {
        public XamarinDataFormTextEdit(Context context, DataFormView dataForm) : base(context, dataForm) {
        }

        protected override void ConfigureEditor(Java.Lang.Object settings) {
            base.ConfigureEditor(settings);
            if(settings is TextSettings text) {
                XFEditor.Prefix = text.Prefix;
                XFEditor.Suffix = text.Suffix;
            }
        }
    }

    class XamarinDataFormPasswordEdit : XamarinDataFormTextEditorBase<PasswordEdit> {
        public XamarinDataFormPasswordEdit(Context context, DataFormView dataForm) : base(context, dataForm) {
        }
    }

    class XamarinDataFormMultilineEdit : XamarinDataFormTextEditorBase<MultilineEdit> {
        public XamarinDataFormMultilineEdit(Context context, DataFormView dataForm) : base(context, dataForm) {
        }

        protected override void ConfigureEditor(Java.Lang.Object settings) {
            base.ConfigureEditor(settings);
            if(settings is MultilineSettings multiline) {
                XFEditor.MinLineCount = multiline.MinLineCount;
                XFEditor.MaxLineCount = multiline.MaxLineCount;
            }
        }
    }

    /// <summary>
    /// A text editor with a mask (currency, percent and masked items), on the keyboard the kind of
    /// value needs.
    /// </summary>
    class XamarinDataFormMaskedEdit : XamarinDataFormTextEdit {
        readonly Keyboard keyboard;

        public XamarinDataFormMaskedEdit(Context context, DataFormView dataForm, Keyboard keyboard) : base(context, dataForm) {
            this.keyboard = keyboard;
        }

        protected override void ConfigureEditor(Java.Lang.Object settings) {
            base.ConfigureEditor(settings);
            XFEditor.Keyboard = keyboard;
            if(settings is MaskSettings mask)
                XFEditor.Mask = mask.Mask;
        }
    }
}
