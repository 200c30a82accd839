// Stand-in for android.view.inputmethod's editor actions and input method manager (the host).
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods {
    public enum ImeAction {
        Unspecified = 0,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6
    }

    public enum HideSoftInputFlags {
        None = 0
    }

    /// <summary>
    /// The device's input method; the host shows no soft keyboard, so there is none to hide.
    /// </summary>
    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed class InputMethodManager : Java.Lang.Object {
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) {
            return false;
        }
    }
}
