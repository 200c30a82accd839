/*
 * Shared Android renderer for text editors: it keeps text, keyboard, read-only state, character
 * limit and counter indent, return key, cursor and selection in step between the Forms element and
 * the native control, in both directions. Native text and selection changes are written back to
 * the element through SetValueFromRenderer inside Locker calls, and element-side text, cursor and
 * selection updates also go through Locker. The renderer is also the native edit-action and
 * text-change listener. When the return key completes input, it moves focus or hides the keyboard
 * and then calls SendCompleted on the controller.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.Xamarin.Android.Editors;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Java.Lang;

namespace DevExpress.XamarinForms.Editors.Android {
	class TextEditRendererBase<TEditElement, TEditControl, TController> : EditRendererBase<TEditElement, TEditControl, TController>, IOnEditActionListener, IOnTextChangedListener
				where TEditElement : TextEditBase, TController
				where TEditControl : global::DevExpress.Xamarin.Android.Editors.TextEditBase
				where TController : ITextEditBaseController {
		/// <summary>
		/// Set in UpdateAll when the element has an explicit cursor position, and cleared whenever
		/// a cursor update or a native selection report runs.
		/// </summary>
		bool cursorPositionChangePending;
		/// <summary>
		/// Same as cursorPositionChangePending, but for an explicit selection start or length.
		/// </summary>
		bool selectionChangePending;
		public TextEditRendererBase(Context context) : base(context) {
		}
		protected override void OnElementChanged(global::Xamarin.Forms.Platform.Android.ElementChangedEventArgs<TEditElement> e) {
			base.OnElementChanged(e);
			// Native listeners are attached only once, on the first element; element-level
			// selection requests are moved from the old to the new element on each change, and
			// the old element's icon handler changes are no longer followed.
			if(e.OldElement == null) {
				Control.SelectionChanged += OnSelectionChanged;
				Control.FocusChange += Control_FocusChange;
				Control.OnEditActionListener = this;
				Control.OnTextChangedListener = this;
				Controller.IconClickedHandlerChanged += IconClickedHandlerChanged;
			} else {
				e.OldElement.SelectionSet -= OnSelectionSet;
				((TController)e.OldElement).IconClickedHandlerChanged -= IconClickedHandlerChanged;
			}
			if(e.NewElement != null) {
				e.NewElement.SelectionSet += OnSelectionSet;
			}
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "Keyboard": UpdateKeyboard(); break;
				case "MaxCharacterCountOverflowMode": UpdateLimitTextByMaxCharacterCount(); break;
				case "IsReadOnly": UpdateReadOnly(); break;
				case "CursorPosition": UpdateCursorPosition(); break;
				case "SelectionStart":
				case "SelectionLength":
					UpdateSelection(); break;
				case "Text": UpdateText(); break;
				case "MaxCharacterCount": UpdateMaxCharacterCount(); break;
				case "CharacterCounterIndent": UpdateCharacterCounterIndent(); break;
				case "ReturnType": UpdateReturnType(); break;
				default: base.OnElementPropertyChanged(sender, e); break;
			}
		}
		/// <summary>
		/// Gaining focus shows the soft keyboard and losing it hides it.
		/// </summary>
		protected virtual void Control_FocusChange(object sender, global::Android.Views.View.FocusChangeEventArgs e) {
			if(e.HasFocus) {
				Control.ShowKeyboard();
			} else {
				KeyboardManager.HideKeyboard(Control);
			}
		}
		void UpdateText() {
			Locker.DoLockedActionIfNotLocked(() => {
				// A null element text is sent to the native control as an empty string.
				Control.Text = Element.Text == null ? string.Empty : Element.Text;
				Element.NativeSizeChanged();
			});
		}
		void UpdateMaxCharacterCount() {
			Control.CharactersCount = Element.MaxCharacterCount;
			Element.NativeSizeChanged();
		}
		void UpdateLimitTextByMaxCharacterCount() {
			// Only LimitInput turns on native limiting; any other mode turns it off.
			Control.LimitTextByCharactersCount = Element.MaxCharacterCountOverflowMode == OverflowMode.LimitInput;
		}
		void UpdateReadOnly() {
			Control.ReadOnly = Element.IsReadOnly;
		}
		void UpdateReturnType() {
			Control.ImeActionOptions = Element.ReturnType.ToAndroidImeAction();
		}
		void UpdateCursorPosition() {
			Locker.DoLockedActionIfNotLocked(() => {
				try {
					// A detached renderer or a read-only editor gets no cursor move; the finally
					// block still clears the pending flag.
					if(Element == null || Element.IsReadOnly)
						return;
					// The cursor is placed only when the control accepts focus.
					if(Control.RequestFocus()) {
						int position = Element.CursorPosition;
						Control.SetSelection(position, position);
					}
				}
				finally {
					cursorPositionChangePending = false;
				}
			});
		}
		void UpdateSelection() {
			Locker.DoIfNotLocked(() => {
				try {
					SetSelection(Element.SelectionStart, Element.SelectionLength);
				}
				finally {
					selectionChangePending = false;
				}
			});
		}
		void UpdateCharacterCounterIndent() {
			Control.SetCharacterCounterStartIndent((float)Element.CharacterCounterIndent, ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		protected override void UpdateAll() {
			base.UpdateAll();
			UpdateBackgroundColor();
			UpdateKeyboard();
			UpdateLimitTextByMaxCharacterCount();
			UpdateReadOnly();
			// Text is applied before cursor and selection: their offsets refer to it, and a new
			// native text moves the cursor to its start.
			UpdateText();
			// Cursor and selection are pushed only when set explicitly on the element, because
			// pushing them requests focus for the control.
			cursorPositionChangePending = Element.IsSet(TextEditBase.CursorPositionProperty);
			if(cursorPositionChangePending) {
				UpdateCursorPosition();
			}
			selectionChangePending = Element.IsSet(TextEditBase.SelectionStartProperty) || Element.IsSet(TextEditBase.SelectionLengthProperty);
			if(selectionChangePending) {
				UpdateSelection();
			}
			UpdateMaxCharacterCount();
			UpdateCharacterCounterIndent();
			UpdateReturnType();
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				Control.SelectionChanged -= OnSelectionChanged;
				Control.OnEditActionListener = null;
				Control.OnTextChangedListener = null;
				Controller.IconClickedHandlerChanged -= IconClickedHandlerChanged;
				Element.SelectionSet -= OnSelectionSet;
				Control.FocusChange -= Control_FocusChange;
			}
			base.Dispose(disposing);
		}
		void OnSelectionChanged(object sender, global::DevExpress.Xamarin.Android.Editors.SelectionChangedEventArgs e) {
			Locker.DoLockedAction(() => {
				try {
					// All three values come from the same native event and are written together.
					Element.SetValueFromRenderer(TextEditBase.CursorPositionProperty, e.CursorPosition);
					Element.SetValueFromRenderer(TextEditBase.SelectionStartProperty, e.SelectionStart);
					Element.SetValueFromRenderer(TextEditBase.SelectionLengthProperty, e.SelectionLength);
				}
				finally {
					cursorPositionChangePending = false;
					selectionChangePending = false;
				}
			});
		}
		void OnSelectionSet(object sender, SelectionSetEventArgs e) {
			// Selection requests raised by the element are applied directly, without the Locker.
			SetSelection(e.SelectionStart, e.SelectionLength);
		}
		public void OnTextChanged(global::DevExpress.Xamarin.Android.Editors.TextEditBase edit, ICharSequence s) {
			Locker.DoLockedActionIfNotLocked(() => {
				// The new native text goes back to the element, then the element re-measures and
				// the shown text is refreshed.
				Element.SetValueFromRenderer(TextEditBase.TextProperty, s.ToString());
				Element.NativeSizeChanged();
				SetDisplayTextFromNative();
			});
		}
		void SetSelection(int start, int length) {
			if(Element.IsReadOnly)
				return;
			if(Control.RequestFocus()) {
				// A length of int.MaxValue is passed as stop -1 rather than as start + length,
				// which would overflow; for example, start 2 and length 3 give SetSelection(2, 5).
				int stop = length == int.MaxValue ? -1 : start + length;
				Control.SetSelection(start, stop);
			}
		}
		public bool OnEditorAction(global::DevExpress.Xamarin.Android.Editors.EditBase edit, [GeneratedEnum] ImeAction actionId, KeyEvent e) {
			return InternalOnEditorAction(edit, actionId, e);
		}
		protected virtual bool InternalOnEditorAction(global::DevExpress.Xamarin.Android.Editors.EditBase edit, [GeneratedEnum] ImeAction actionId, KeyEvent e) {
			// Input completes on Done, on the control's configured IME action, or on an Enter key
			// release with no IME action.
			if(actionId == ImeAction.Done || actionId == Control.ImeActionOptions || (e != null && actionId == ImeAction.Unspecified && e.KeyCode == Keycode.Enter && e.Action == KeyEventActions.Up)) {
				global::Android.Views.View nextFocusableView = null;
				// Only a Next return type searches for the following view; otherwise focus is
				// cleared.
				if(Control.ImeActionOptions == ImeAction.Next)
					nextFocusableView = this.FocusSearch(edit, FocusSearchDirection.Forward);
				if(nextFocusableView != null) {
					nextFocusableView.RequestFocus();
					// The keyboard stays open when the next view is itself a text editor.
					if(!nextFocusableView.OnCheckIsTextEditor())
						KeyboardManager.HideKeyboard(edit);
				} else {
					edit.ClearFocus();
					KeyboardManager.HideKeyboard(edit);
				}
				Controller.SendCompleted();
			}
			// Reported as handled for every action, including those that don't complete input.
			return true;
		}
		void UpdateKeyboard() {
			Control.Keyboard = KeyboardManager.ToAndroidKeyboard(Element.Keyboard);
		}
	}
}
