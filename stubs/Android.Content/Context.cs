// Stand-in for android.content.Context and ContextWrapper (the host): every context of the process
// shares the device's resources.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content {
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object {
        public Resources Resources => Resources.System;
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context {
        public ContextWrapper(Context baseContext) {
            BaseContext = baseContext;
        }

        public Context BaseContext { get; }
    }
}
