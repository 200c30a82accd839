/*
 * Holds the bindable state of a text editor that offers suggestions, and turns calls from its
 * controller into three public events. Each property is a thin wrapper over GetValue and SetValue
 * on its BindableProperty, so a style, a binding and a direct assignment all write the same store.
 * Native-side code reaches the events only through the explicit IAutoCompleteEditController
 * methods. A text change passes its reason in AutoCompleteEditTextChangedEventArgs, while a chosen
 * suggestion and a submitted query pass EventArgs.Empty, which leaves handlers to read Text and
 * ChosenSuggestion themselves.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Text editor that suggests items from a drop-down list while the user types: the app fills
    /// ItemsSource when TextChanged reports user input; choosing a suggestion or submitting the
    /// query raises SuggestionChosen or QuerySubmitted.
    /// </summary>
    public class AutoCompleteEdit : ItemsEditBase, IAutoCompleteEditController {
        /// <summary>
        /// Text is the only property here created with BindingMode.TwoWay, so a binding on it also
        /// receives what the user types; it starts as null, not as an empty string.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, string>(e => e.Text, null, BindingMode.TwoWay);
        public static readonly BindableProperty NoSuggestionsTextProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, string>(e => e.NoSuggestionsText);
        /// <summary>
        /// Nothing in this class sets IsLoadingInProgress; it stays false until the app or a
        /// binding changes it.
        /// </summary>
        public static readonly BindableProperty IsLoadingInProgressProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, bool>(e => e.IsLoadingInProgress, false);
        public static readonly BindableProperty LoadingProgressModeProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, LoadingProgressMode>(e => e.LoadingProgressMode, LoadingProgressMode.Auto);
        public static readonly BindableProperty SubmitIconProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, ImageSource>(e => e.SubmitIcon);
        /// <summary>
        /// SubmitIconVisibility is a three-way IconVisibility that starts at Auto rather than a
        /// bool, the same pattern LoadingProgressMode follows above.
        /// </summary>
        public static readonly BindableProperty SubmitIconVisibilityProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, IconVisibility>(e => e.SubmitIconVisibility, IconVisibility.Auto);
        public static readonly BindableProperty SubmitIconColorProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, Color>(e => e.SubmitIconColor, Color.Default);
        public static readonly BindableProperty WaitIndicatorColorProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, Color>(e => e.WaitIndicatorColor, Color.Default);
        /// <summary>
        /// CursorPosition, SelectionStart and SelectionLength all start at 0, and this class does
        /// not clamp them to the length of Text.
        /// </summary>
        public static readonly BindableProperty CursorPositionProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, int>(e => e.CursorPosition, 0);
        public static readonly BindableProperty SelectionStartProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, int>(e => e.SelectionStart, 0);
        public static readonly BindableProperty SelectionLengthProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, int>(e => e.SelectionLength, 0);

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public string NoSuggestionsText {
            get { return (string)GetValue(NoSuggestionsTextProperty); }
            set { SetValue(NoSuggestionsTextProperty, value); }
        }
        public bool IsLoadingInProgress {
            get { return (bool)GetValue(IsLoadingInProgressProperty); }
            set { SetValue(IsLoadingInProgressProperty, value); }
        }
        public LoadingProgressMode LoadingProgressMode {
            get { return (LoadingProgressMode)GetValue(LoadingProgressModeProperty); }
            set { SetValue(LoadingProgressModeProperty, value); }
        }
        public ImageSource SubmitIcon {
            get { return (ImageSource)GetValue(SubmitIconProperty); }
            set { SetValue(SubmitIconProperty, value); }
        }
        public IconVisibility SubmitIconVisibility {
            get { return (IconVisibility)GetValue(SubmitIconVisibilityProperty); }
            set { SetValue(SubmitIconVisibilityProperty, value); }
        }
        public Color SubmitIconColor {
            get { return (Color)GetValue(SubmitIconColorProperty); }
            set { SetValue(SubmitIconColorProperty, value); }
        }
        public Color WaitIndicatorColor {
            get { return (Color)GetValue(WaitIndicatorColorProperty); }
            set { SetValue(WaitIndicatorColorProperty, value); }
        }
        public int CursorPosition {
            get { return (int)GetValue(CursorPositionProperty); }
            set { SetValue(CursorPositionProperty, value); }
        }
        public int SelectionStart {
            get { return (int)GetValue(SelectionStartProperty); }
            set { SetValue(SelectionStartProperty, value); }
        }
        public int SelectionLength {
            get { return (int)GetValue(SelectionLengthProperty); }
            set { SetValue(SelectionLengthProperty, value); }
        }

        /// <summary>
        /// The suggestion the user chose last; null once plain typed text is submitted.
        /// </summary>
        public object ChosenSuggestion { get; internal set; }

        /// <summary>
        /// These events are raised only from the explicit controller methods below; nothing in this
        /// class raises them when Text is set from code.
        /// </summary>
        public event EventHandler<AutoCompleteEditTextChangedEventArgs> TextChanged;
        public event EventHandler SuggestionChosen;
        public event EventHandler QuerySubmitted;

        /// <summary>
        /// When TextChanged has no subscribers, the null-conditional call skips the whole
        /// invocation, including building the args; handlers run synchronously on the caller's
        /// thread.
        /// </summary>
        void IAutoCompleteEditController.SendTextChanged(AutoCompleteEditTextChangeReason reason) {
            TextChanged?.Invoke(this, new AutoCompleteEditTextChangedEventArgs(reason));
        }
        /// <summary>
        /// Because this is an explicit implementation, the sender can be called only through an
        /// IAutoCompleteEditController reference, not on an AutoCompleteEdit variable.
        /// </summary>
        void IAutoCompleteEditController.SendSuggestionChosen() {
            SuggestionChosen?.Invoke(this, EventArgs.Empty);
        }
        void IAutoCompleteEditController.SendQuerySubmited() {
            QuerySubmitted?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Immutable event data: the constructor sets Reason once and it has no setter, so every
    /// handler of one change sees the same reason.
    /// </summary>
    public class AutoCompleteEditTextChangedEventArgs : EventArgs {
        public AutoCompleteEditTextChangedEventArgs(AutoCompleteEditTextChangeReason reason) {
            Reason = reason;
        }

        public AutoCompleteEditTextChangeReason Reason { get; }
    }
}
