/*
 * Bridges a Xamarin.Forms AutoCompleteEdit element and the DevExpress Android AutoCompleteEdit
 * control in both directions. Element property changes are dispatched to small Update methods.
 * These write either to the native control or to the current items adapter, and UpdateAll pushes
 * them all at setup. Native events for text, selection, drop-down state, chosen suggestion,
 * submitted query and focus flow back through Controller.SetValueFromRenderer or raise the
 * element's events. Both directions run through one shared Locker. cursorPositionChangePending
 * stops selection events from overwriting an explicitly set CursorPosition until
 * UpdateCursorPosition has applied it.
 */
using DevExpress.XamarinForms.Core;
using DevExpress.Xamarin.Android.Editors;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AndroidView = Android.Views.View;
using AndroidColorStateList = Android.Content.Res.ColorStateList;
using AndroidComplexUnitType = global::Android.Util.ComplexUnitType;

namespace DevExpress.XamarinForms.Editors.Android {
	class AutoCompleteEditRenderer : EditRendererBase<AutoCompleteEdit, DevExpress.Xamarin.Android.Editors.AutoCompleteEdit, IAutoCompleteEditController> {
		/// <summary>
		/// Set in UpdateAll when the element has CursorPosition explicitly set, and cleared only in
		/// UpdateCursorPosition. While it is true, OnControlSelectionChanged leaves CursorPosition
		/// alone.
		/// </summary>
		bool cursorPositionChangePending = false;
		/// <summary>
		/// Replaced on every UpdateAdapter. The four adapter styling methods dereference it, so
		/// they assume UpdateAdapter has already run; UpdateAdapter itself calls them before
		/// SetAdapter.
		/// </summary>
		AutoCompleteItemsSourceAdapter adapter;
		/// <summary>
		/// Shared by the native-event handlers, which run their writes through DoLockedAction or
		/// DoLockedActionIfNotLocked. The element-to-native updates for Text, IsDropDownOpen and
		/// CursorPosition check the same instance.
		/// </summary>
		Locker locker = new Locker();
		public AutoCompleteEditRenderer(Context context) : base(context) { }
		#region EditRenderBase
		protected override DevExpress.Xamarin.Android.Editors.AutoCompleteEdit CreateNativeControl() {
			return new DevExpress.Xamarin.Android.Editors.AutoCompleteEdit(Context);
		}
		protected override void OnElementChanged(ElementChangedEventArgs<AutoCompleteEdit> e) {
			base.OnElementChanged(e);
			if(e.NewElement != null) {
				// The formatter is rewrapped for every new element, ahead of the early return
				// below, so it always follows the current element's ItemFormatter.
				Control.Formatter = new ItemFormatterWrapper(Element.ItemFormatter);
				// Handlers are attached once, on the first element, and detached only in Dispose;
				// the reused native control keeps them for later elements.
				if(e.OldElement != null)
					return;
				Control.TextChanged += OnControlTextChanged;
				Control.FocusChange += OnControlFocusChanged;
				Control.SelectionChanged += OnControlSelectionChanged;
				Control.DropDownStateChanged += OnControlDropDownStateChanged;
				Control.SuggestionChosen += OnControlSuggestionChosen;
				Control.QuerySubmitted += OnControlQuerySubmitted;
			}
		}
		void OnControlFocusChanged(object sender, AndroidView.FocusChangeEventArgs e) {
			if(e.HasFocus)
				Control.ShowKeyboard();
			else
				KeyboardManager.HideKeyboard(Control);
		}
		/// <summary>
		/// DropDownItemTextColor and DropDownSelectedItemTextColor share one update because both
		/// feed a single ColorStateList. The three font properties likewise rebuild one font. Any
		/// property not listed falls through to the base renderer.
		/// </summary>
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(AutoCompleteEdit.Keyboard):
					UpdateKeyboard();
					break;
				case nameof(AutoCompleteEdit.Text):
					UpdateText();
					break;
				case nameof(AutoCompleteEdit.NoSuggestionsText):
					UpdateNoSuggestionsText();
					break;
				case nameof(AutoCompleteEdit.ItemTemplate):
					UpdateAdapter();
					break;
				case nameof(AutoCompleteEdit.DropDownBackgroundColor):
					UpdateDropDownBackgroundColor();
					break;
				case nameof(AutoCompleteEdit.DropDownSelectedItemBackgroundColor):
					UpdateDropDownSelectedItemBackgroundColor();
					break;
				case nameof(AutoCompleteEdit.DropDownItemTextColor):
				case nameof(AutoCompleteEdit.DropDownSelectedItemTextColor):
					UpdateItemTextTint();
					break;
				case nameof(AutoCompleteEdit.IsLoadingInProgress):
					UpdateIsLoadingInProcess();
					break;
				case nameof(AutoCompleteEdit.SubmitIcon):
					UpdateSubmitIcon();
					break;
				case nameof(AutoCompleteEdit.SubmitIconVisibility):
					UpdateSubmitIconVisibility();
					break;
				case nameof(AutoCompleteEdit.SubmitIconColor):
					UpdateSubmitIconColor();
					break;
				case nameof(AutoCompleteEdit.WaitIndicatorColor):
					UpdateWaitIndicatorColor();
					break;
				case nameof(AutoCompleteEdit.CursorPosition):
					UpdateCursorPosition();
					break;
				case nameof(AutoCompleteEdit.IsDropDownOpen):
					UpdateIsDropDownOpen();
					break;
				case nameof(AutoCompleteEdit.DropDownItemFontSize):
				case nameof(AutoCompleteEdit.DropDownItemFontAttributes):
				case nameof(AutoCompleteEdit.DropDownItemFontFamily):
					UpdateDropDownItemFont();
					break;
				case nameof(AutoCompleteEdit.DropDownItemPadding):
					UpdateDropDownItemPadding();
					break;
				case nameof(AutoCompleteEdit.LoadingProgressMode):
					UpdateLoadingProgressMode();
					break;
				case nameof(AutoCompleteEdit.KeepFocusOnItemSelection):
					UpdateKeepFocusOnItemSelection();
					break;
				default:
					base.OnElementPropertyChanged(sender, e);
					break;
			}
		}
		protected override void UpdateAll() {
			base.UpdateAll();
			UpdateKeyboard();
			UpdateText();
			UpdateNoSuggestionsText();
			UpdateAdapter();
			UpdateDropDownBackgroundColor();
			UpdateIsLoadingInProcess();
			UpdateIsDropDownOpen();
			// With a SubmitIcon set, native visibility starts as Always. Without one, the
			// element's own SubmitIconVisibility is applied.
			if(Element.SubmitIcon != null)
				Control.SubmitIconVisibility = Xamarin.Android.Editors.IconVisibility.Always;
			else
				UpdateSubmitIconVisibility();
			UpdateSubmitIcon();
			UpdateLoadingProgressMode();
			UpdateKeepFocusOnItemSelection();
			// Example: if a page sets CursorPosition = 3, the flag becomes true. Selection events
			// then skip writing CursorPosition until UpdateCursorPosition moves the caret to 3 and
			// clears the flag.
			cursorPositionChangePending = Element.IsSet(AutoCompleteEdit.CursorPositionProperty);
			if(cursorPositionChangePending)
				UpdateCursorPosition();
			UpdateWaitIndicatorColor();
		}
		protected override void UpdateIconColors() {
			base.UpdateIconColors();
			UpdateSubmitIconColor();
		}
		protected override void Dispose(bool disposing) {
			// Nothing is done on the finalizer path. On explicit disposal, the six handlers
			// attached in OnElementChanged are detached before the base releases the control.
			if(!disposing)
				return;
			if(Control != null) {
				Control.TextChanged -= OnControlTextChanged;
				Control.SuggestionChosen -= OnControlSuggestionChosen;
				Control.QuerySubmitted -= OnControlQuerySubmitted;
				Control.FocusChange -= OnControlFocusChanged;
				Control.SelectionChanged -= OnControlSelectionChanged;
				Control.DropDownStateChanged -= OnControlDropDownStateChanged;
			}
			base.Dispose(disposing);
		}
		void OnControlTextChanged(object sender, Xamarin.Android.Editors.AutoCompleteEdit.TextChangedEventArgs e) {
			// The display text is refreshed on every native change. Text and DisplayText are only
			// pushed into the element when the locker is free. SendTextChanged is raised in every
			// case.
			SetDisplayTextFromNative();
			locker.DoLockedActionIfNotLocked(() => {
				Controller.SetValueFromRenderer(AutoCompleteEdit.TextProperty, Control.Text);
			Controller.SetValueFromRenderer(EditBase.DisplayTextPropertyKey, Control.DisplayText);
			});
			// Any native reason that is not mapped falls back to ProgrammaticChange.
			var reason = AutoCompleteEditTextChangeReason.ProgrammaticChange;
			switch(e.Reason) {
				case Xamarin.Android.Editors.AutoCompleteTextChangeReason.UserInput:
					reason = AutoCompleteEditTextChangeReason.UserInput;
					break;
				case Xamarin.Android.Editors.AutoCompleteTextChangeReason.SuggestionsItemSelected:
					reason = AutoCompleteEditTextChangeReason.SuggestionChosen;
					break;
				case Xamarin.Android.Editors.AutoCompleteTextChangeReason.Programmatically:
					reason = AutoCompleteEditTextChangeReason.ProgrammaticChange;
					break;
			}
			Controller.SendTextChanged(reason);
		}
		void OnControlSelectionChanged(object sender, Xamarin.Android.Editors.SelectionChangedEventArgs e) {
			// Each write runs under the locker, the same one UpdateIsDropDownOpen and
			// UpdateCursorPosition check before touching the control.
			locker.DoLockedAction(() => {
				int cursorPos = Element.CursorPosition;
				int selStart = e.SelStart;
				int selEnd = e.SelEnd;
				int selLength;
				// A selection made backwards is normalized to start plus length. For example,
				// SelStart 7 and SelEnd 3 become start 3 and length 4.
				if(selEnd < selStart) {
					selLength = selStart - selEnd;
					selStart = selEnd;
				}
				else
					selLength = selEnd - selStart;
				if(!cursorPositionChangePending && selStart != cursorPos)
					Controller.SetValueFromRenderer(AutoCompleteEdit.CursorPositionProperty, selStart);
				// Start and length are written only when they differ from the element's current
				// values.
				if(selStart != Element.SelectionStart)
					Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionStartProperty, selStart);
				if(selLength != Element.SelectionLength)
					Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionLengthProperty, selLength);
			});
		}
		void OnControlDropDownStateChanged(object sender, Xamarin.Android.Editors.DropDownStateChangedEventArgs e) {
			locker.DoLockedAction(() => {
				Controller.SetValueFromRenderer(ItemsEditBase.IsDropDownOpenProperty, e.IsDropDownOpened);
			});
		}
		void OnControlSuggestionChosen(object sender, Xamarin.Android.Editors.AutoCompleteEdit.SuggestionChosenEventArgs e) {
			// Items not wrapped in CSObjectWrapper raise no event. ChosenSuggestion is assigned
			// before SendSuggestionChosen so that handlers can read it.
			var itemWrapper = e.SelectedItem as CSObjectWrapper;
			if(itemWrapper == null)
				return;
			Element.ChosenSuggestion = itemWrapper.item;
			Controller.SendSuggestionChosen();
		}
		void OnControlQuerySubmitted(object sender, Xamarin.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs e) {
			// Plain typed text is submitted too; the chosen suggestion is then null.
			var itemWrapper = e.ChosenSuggestion as CSObjectWrapper;
			// The suggestion is stored before SendQuerySubmited so that handlers see it.
			Element.ChosenSuggestion = itemWrapper?.item;
			Controller.SendQuerySubmited();
		}
		void UpdateText() {
			locker.DoLockedActionIfNotLocked(() => {
				Control.Text = Element.Text;
			});
		}
		void UpdateNoSuggestionsText() {
			Control.NoSuggestionsText = Element.NoSuggestionsText;
		}
		void UpdateAdapter() {
			// A set ItemTemplate gives a templated adapter that builds views from the template.
			// Otherwise items are rendered through the element's ItemFormatter. Either way, the
			// styling steps below are applied to the new adapter before it is handed to the
			// control.
			adapter = (Element.ItemTemplate != null) ?
				new TemplatedAutoCompleteItemsSourceAdapter(Context, Element.CollectionWrapper,
					new TemplatedViewProvider(Element, Element.ItemTemplate, true, Context)) :
				new AutoCompleteItemsSourceAdapter(Context, Element.CollectionWrapper, Element.ItemFormatter);
			UpdateDropDownSelectedItemBackgroundColor();
			UpdateItemTextTint();
			UpdateDropDownItemFont();
			UpdateDropDownItemPadding();
			Control.SetAdapter(adapter);
		}
		void UpdateIsLoadingInProcess() {
			DevExpress.XamarinForms.Core.Android.Utils.ThreadUtils.RunSafe(() => {
				Control.LoadingInProcess = Element.IsLoadingInProgress;
			});
		}
		void UpdateIsDropDownOpen() {
			// Skipped while the locker is held, which is the case while
			// OnControlDropDownStateChanged is writing IsDropDownOpen back to the element.
			locker.DoIfNotLocked(() => {
				if(Element.IsDropDownOpen)
					Control.ShowDropDown();
				else
					Control.DismissDropDown();
			});
		}
		void UpdateCursorPosition() {
			locker.DoIfNotLocked(() => {
				try {
					// The caret is moved only if the control actually takes focus. The finally
					// block clears the pending flag even when focus is refused or SetSelection
					// throws, so selection events resume updating CursorPosition.
					if(Element != null && Control.RequestFocus()) {
						Control.SetSelection(Element.CursorPosition);
					}
				}
				finally {
					cursorPositionChangePending = false;
				}
			});
		}
		void UpdateDropDownBackgroundColor() {
			Control.DropDownBackgroundColor = Element.DropDownBackgroundColor.ToAndroid();
		}
		void UpdateDropDownSelectedItemBackgroundColor() {
			adapter.SelectedItemBackgroundColor = Element.DropDownSelectedItemBackgroundColor.ToAndroid();
		}
		void UpdateWaitIndicatorColor() {
			Control.WaitIndicatorColor = Element.WaitIndicatorColor.ToAndroid();
		}
		void UpdateItemTextTint() {
			// Android picks the first matching state in a ColorStateList, so the activated entry,
			// carrying the selected-item colour, must come before the default one.
			var colorStateList = new AndroidColorStateList(
			new[] { Constants.ActivatedState, Constants.DefaultState },
			new int[] { Element.DropDownSelectedItemTextColor.ToAndroid(), Element.DropDownItemTextColor.ToAndroid() });
			adapter.ItemTextTint = colorStateList;
			// The no-suggestions message reuses the item tint, so it matches the drop-down rows.
			Control.NoSuggestionsTextTint = colorStateList;
		}
		void UpdateSubmitIcon() {
			UpdateIconCore(Element.SubmitIcon, (d) => {
				Control.SubmitIcon = d;
				UpdateSubmitIconVisibility();
			});
		}
		void UpdateSubmitIconVisibility() {
			Control.SubmitIconVisibility = Element.SubmitIconVisibility.ToAndroid();
			// The icon's visibility can change the editor's size, so the element is told its
			// native size changed.
			Element.NativeSizeChanged();
		}
		void UpdateLoadingProgressMode() {
			// Only LoadingProgressMode.Auto turns on automatic loading management; every other
			// mode turns it off.
			Control.ManageLoadingAutomatically = Element.LoadingProgressMode == LoadingProgressMode.Auto;
		}
		void UpdateDropDownItemFont() {
			global::Xamarin.Forms.Font font = FontBuilder.CreateFont(Element.DropDownItemFontAttributes, Element.DropDownItemFontFamily, Element.DropDownItemFontSize);
			// The default font clears both the adapter's and the no-suggestions overrides to null.
			// Any other font sets typeface and sp size on both. InvalidateDropDownList runs in
			// both cases.
			if(font == global::Xamarin.Forms.Font.Default) {
				adapter.ItemTypeface = null;
				adapter.ItemTextSize = null;
				Control.NoSuggestionsTextSize = null;
				Control.NoSuggestionsTypeface = null;
			}
			else {
				Typeface typeface = font.ToTypeface();
				adapter.ItemTypeface = typeface;
				Control.NoSuggestionsTypeface = typeface;
				float fontSize = font.ToScaledPixel();
				adapter.SetItemTextSize(AndroidComplexUnitType.Sp, fontSize);
				Control.SetNoSuggestionTextSize(AndroidComplexUnitType.Sp, fontSize);
			}
			Control.InvalidateDropDownList();
		}
		void UpdateDropDownItemPadding() {
			// An explicitly set padding is applied in dips to the no-suggestions text and to the
			// items. Otherwise both are reset instead of receiving the property's value.
			if(Controller.IsDropDownItemPaddingSet()) {
				Thickness padding = Element.DropDownItemPadding;
				Control.SetNoSuggestionTextPaddingRelative(AndroidComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
				adapter.SetItemPaddingRelative(AndroidComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
			}
			else {
				Control.ResetNoSuggestionTextPadding();
				adapter.ResetItemPadding();
			}
		}
		void UpdateKeyboard() {
			Control.Keyboard = Element.Keyboard.ToAndroidKeyboard();
		}
		void UpdateKeepFocusOnItemSelection() {
			Control.KeepFocusOnItemSelection = Element.KeepFocusOnItemSelection;
		}
		void UpdateSubmitIconColor() {
			// The enabled colour combines IconColor with SubmitIconColor. The disabled colour
			// passes Color.Default in place of SubmitIconColor.
			Control.SubmitIconColor = GetNativeColor(Element.IconColor, Element.SubmitIconColor);
			Control.DisabledSubmitIconColor = GetNativeColor(Element.IconColor, global::Xamarin.Forms.Color.Default);
		}
		#endregion
	}
}
