/*
 * Turns Forms keyboard and return-key settings into Android input-type flags and IME actions, and
 * dismisses the soft keyboard for a given view. The two mappings are pure lookups. HideKeyboard
 * gets the input method service from the view's context.
 */
using Android.Content;
using Android.Text;
using Android.Views.InputMethods;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android {
	/// <summary>
	/// The Android keyboard of a Forms keyboard and return type, and hiding the soft keyboard.
	/// </summary>
	static class KeyboardManager {
		public static InputTypes ToAndroidKeyboard(this Keyboard keyboard) {
			if(keyboard == Keyboard.Numeric)
				return InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;
			if(keyboard == Keyboard.Telephone)
				return InputTypes.ClassPhone;
			if(keyboard == Keyboard.Email)
				return InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
			if(keyboard == Keyboard.Url)
				return InputTypes.ClassText | InputTypes.TextVariationUri;
			if(keyboard == Keyboard.Plain)
				return InputTypes.ClassText | InputTypes.TextFlagNoSuggestions;
			// A keyboard that matches none of the checks above gets this result:
			// sentence-capitalised, auto-corrected text.
			return InputTypes.ClassText | InputTypes.TextFlagCapSentences | InputTypes.TextFlagAutoCorrect;
		}

		public static ImeAction ToAndroidImeAction(this ReturnType returnType) {
			switch(returnType) {
				case ReturnType.Go: return ImeAction.Go;
				case ReturnType.Next: return ImeAction.Next;
				case ReturnType.Search: return ImeAction.Search;
				case ReturnType.Send: return ImeAction.Send;
				// Done covers ReturnType.Default and any other value.
				default: return ImeAction.Done;
			}
		}

		public static void HideKeyboard(global::Android.Views.View view) {
			var inputMethodManager = (InputMethodManager)view.Context.GetSystemService(Context.InputMethodService);
			// The window token ties the hide request to the window the view is attached to.
			inputMethodManager.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
		}
	}
}
