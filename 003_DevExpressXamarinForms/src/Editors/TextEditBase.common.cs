/*
 * Provides the shared bindable state of the text editors: text, read-only flag, cursor and
 * selection, keyboard, character limit with overflow mode, return key type and commands. A change
 * to Text raises TextChanged and then runs TextChangedCommand. A completion signal arriving
 * through ITextEditBaseController raises Completed and then runs ReturnCommand. SetSelection and
 * SelectAll do not write the SelectionStart or SelectionLength properties; they pass the requested
 * range on through the internal SelectionSet event.
 */
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using System;
using System.Linq.Expressions;
using System.Windows.Input;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public abstract class TextEditBase : EditBase, ITextEditBaseController {
        public static readonly BindableProperty MaxCharacterCountOverflowModeProperty = BindingUtils.Instance.CreateBindableProperty<TextEditBase, OverflowMode>(t => t.MaxCharacterCountOverflowMode, OverflowMode.None);
        public static readonly BindableProperty IsReadOnlyProperty = BindingUtils.Instance.CreateBindableProperty<TextEditBase, bool>(t => t.IsReadOnly, false);
        public static readonly BindableProperty CursorPositionProperty = BindingUtils.Instance.CreateBindableProperty<TextEditBase, int>(t => t.CursorPosition, 0);
        /// <summary>
        /// These three use BindableRegistrar with explicit defaults of 0, 0 and Keyboard.Text.
        /// </summary>
        public static readonly BindableProperty SelectionStartProperty = BindableRegistrar<TextEditBase>.Register(t => t.SelectionStart).WithDefaultValue(0).AsProperty();
        public static readonly BindableProperty SelectionLengthProperty = BindableRegistrar<TextEditBase>.Register(t => t.SelectionLength).WithDefaultValue(0).AsProperty();
        public static readonly BindableProperty KeyboardProperty = BindableRegistrar<TextEditBase>.Register(t => t.Keyboard).WithDefaultValue(Keyboard.Text).AsProperty();
        /// <summary>
        /// Text binds TwoWay by default, so edits flow back to a bound source without setting a
        /// mode in the binding. Each change of value calls OnTextChanged.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableRegistrar<TextEditBase>.Register(t => t.Text).WithDefaultBinding(BindingMode.TwoWay).WhenChanged(t => t.OnTextChanged()).AsProperty();
        /// <summary>
        /// The limit defaults to 0, and this class does not enforce it against Text.
        /// </summary>
        public static readonly BindableProperty MaxCharacterCountProperty = BindingUtils.Instance.CreateBindableProperty<TextEditBase, int>(t => t.MaxCharacterCount, 0);
        public static readonly BindableProperty CharacterCounterIndentProperty = BindingUtils.Instance.CreateBindableProperty<TextEditBase, double>(t => t.CharacterCounterIndent, 0.0);
        public static readonly BindableProperty ReturnTypeProperty = BindingUtils.Instance.CreateBindableProperty<TextEditBase, ReturnType>(t => t.ReturnType, ReturnType.Default);
        public static readonly BindableProperty ReturnCommandProperty = BindingUtils.Instance.CreateBindableProperty<TextEditBase, ICommand>(t => t.ReturnCommand, null);
        public static readonly BindableProperty ReturnCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty<TextEditBase, object>(t => t.ReturnCommandParameter, null);
		public static readonly BindableProperty TextChangedCommandProperty = BindableRegistrar<TextEditBase>.Register(t => t.TextChangedCommand).AsProperty();
		public static readonly BindableProperty TextChangedCommandParameterProperty = BindableRegistrar<TextEditBase>.Register(t => t.TextChangedCommandParameter).AsProperty();

		public OverflowMode MaxCharacterCountOverflowMode {
            get { return (OverflowMode)GetValue(MaxCharacterCountOverflowModeProperty); }
            set { SetValue(MaxCharacterCountOverflowModeProperty, value); }
        }

        public bool IsReadOnly {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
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

        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public int MaxCharacterCount {
            get { return (int)GetValue(MaxCharacterCountProperty); }
            set { SetValue(MaxCharacterCountProperty, value); }
        }

        public double CharacterCounterIndent {
            get { return (double)GetValue(CharacterCounterIndentProperty); }
            set { SetValue(CharacterCounterIndentProperty, value); }
        }
        public ReturnType ReturnType {
            get { return (ReturnType)GetValue(ReturnTypeProperty); }
            set { SetValue(ReturnTypeProperty, value); }
        }

        public ICommand ReturnCommand {
            get { return (ICommand)GetValue(ReturnCommandProperty); }
            set { SetValue(ReturnCommandProperty, value); }
        }

        public object ReturnCommandParameter {
            get { return GetValue(ReturnCommandParameterProperty); }
            set { SetValue(ReturnCommandParameterProperty, value); }
        }

		public ICommand TextChangedCommand {
			get { return  (ICommand)GetValue(TextChangedCommandProperty); }
			set { SetValue(TextChangedCommandProperty, value); }
		}

		public object TextChangedCommandParameter {
			get { return GetValue(TextChangedCommandParameterProperty); }
			set { SetValue(TextChangedCommandParameterProperty, value); }
		}

		/// <summary>
		/// Within this class, Completed is raised only from ITextEditBaseController.SendCompleted.
		/// </summary>
		public event EventHandler Completed;
        public event EventHandler TextChanged;

        /// <summary>
        /// When nothing subscribes to this event, a selection request is silently dropped.
        /// </summary>
        internal event EventHandler<SelectionSetEventArgs> SelectionSet;
        public void SetSelection(int start, int length) {
            RaiseSelectionSet(start, length);
        }
        /// <summary>
        /// Passing int.MaxValue as the length asks for everything from start onward. For example,
        /// SetSelection(3) sends (3, 2147483647), and this class does not clamp that length to the
        /// text.
        /// </summary>
        public void SetSelection(int start) {
            RaiseSelectionSet(start, int.MaxValue);
        }
        /// <summary>
        /// Sends the same range as SetSelection(0): start 0, length int.MaxValue.
        /// </summary>
        public void SelectAll() {
            RaiseSelectionSet(0, int.MaxValue);
        }

        /// <summary>
        /// Handlers run first and the command second, each with the current parameter. An override
        /// must call the base method to keep both notifications.
        /// </summary>
        protected virtual void OnTextChanged() {
            if(TextChanged != null) {
                TextChanged(this, System.EventArgs.Empty);
            }
            ExecuteCommand(TextChangedCommand, TextChangedCommandParameter);
		}

        /// <summary>
        /// Wraps the range without validation, so negative or oversized values reach subscribers
        /// unchanged.
        /// </summary>
        void RaiseSelectionSet(int start, int length) {
            if(SelectionSet != null) {
                SelectionSet(this, new SelectionSetEventArgs(start, length));
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is callable only through an
        /// ITextEditBaseController reference. It raises Completed and then executes ReturnCommand
        /// with ReturnCommandParameter.
        /// </summary>
        void ITextEditBaseController.SendCompleted() {
            if(Completed != null) {
                Completed(this, EventArgs.Empty);
            }
            ExecuteCommand(ReturnCommand, ReturnCommandParameter);
        }
    }

    /// <summary>
    /// The setters are private, so the range is fixed at construction and one handler cannot change
    /// what later handlers see.
    /// </summary>
    class SelectionSetEventArgs : EventArgs {
        public int SelectionStart { get; private set; }
        public int SelectionLength { get; private set; }
        public SelectionSetEventArgs(int start, int length) {
            SelectionStart = start;
            SelectionLength = length;
        }
    }
}
