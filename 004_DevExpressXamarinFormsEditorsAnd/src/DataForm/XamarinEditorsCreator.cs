/*
 * Acts as the native data form's editor factory, creating an editor item for each requested
 * EditorType. Every editor is bound to the Xamarin.Forms DataFormView passed to the constructor.
 */
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;
using Xamarin.Forms;
using EditorType = Com.Devexpress.Editors.DataForm.Protocols.EditorType;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class XamarinEditorsCreator : DataFormEditorFactory {
        readonly DataFormView xfDataForm;

        public XamarinEditorsCreator(DataFormView dataForm) {
            this.xfDataForm = dataForm;
        }

        public override DXDataFormEditorItem Create(global::Android.Content.Context context, EditorType kind) {
            return CreateEditor(context, kind);
        }

        /// <summary>
        /// The kinds are checked in order. Percent and Currency share the masked editor with a
        /// numeric keyboard, while Mask uses the default keyboard. Switch and Checkbox both get the
        /// switch editor. Any kind not listed falls back to the custom view editor.
        /// </summary>
        DXDataFormEditorItem CreateEditor(global::Android.Content.Context context, EditorType kind) {
            if (kind == EditorType.Text) {
                return new XamarinDataFormTextEdit(context, xfDataForm);
            }
            if (kind == EditorType.Password) {
                return new XamarinDataFormPasswordEdit(context, xfDataForm);
            }
            if (kind == EditorType.MultilineText) {
                return new XamarinDataFormMultilineEdit(context, xfDataForm);
            }
            if (kind == EditorType.Date) {
                return new XamarinDataFormDateEditor(context, xfDataForm);
            }
            if (kind == EditorType.Time) {
                return new XamarinDataFormTimeEditor(context, xfDataForm);
            }
            if (kind == EditorType.Numeric) {
                // Numeric input uses a text editor with the numeric keyboard rather than a masked
                // editor.
                return new XamarinDataFormNumericEdit(context, xfDataForm, Keyboard.Numeric);
            }
            if (kind == EditorType.Percent || kind == EditorType.Currency) {
                return new XamarinDataFormMaskedEdit(context, xfDataForm, Keyboard.Numeric);
            }
            if (kind == EditorType.Mask) {
                return new XamarinDataFormMaskedEdit(context, xfDataForm, Keyboard.Default);
            }
            if (kind == EditorType.Switch || kind == EditorType.Checkbox) {
                return new XamarinDataFormSwitchEditor(context, xfDataForm);
            }
            if (kind == EditorType.Picker) {
                return new XamarinDataFormPickerEdit(context, xfDataForm);
            }
            return new XamarinDataFormCustomViewEditor(context, xfDataForm);
        }
    }
}
