// Stand-in for android.content.Context and ContextWrapper (the host): every context of the process
// shares the device's resources and system services.
using System;
using Android.Content.Res;
using Android.Runtime;
using Android.Views.InputMethods;

namespace Android.Content {
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object {
        public const string InputMethodService = "input_method";
        static readonly InputMethodManager inputMethodManager = new InputMethodManager();

        public Resources Resources => Resources.System;

        public Java.Lang.Object GetSystemService(string name) {
            return name == InputMethodService ? inputMethodManager : null;
        }
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context {
        public ContextWrapper(Context baseContext) {
            BaseContext = baseContext;
        }

        public Context BaseContext { get; }
    }
}
