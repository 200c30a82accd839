// Stand-in for android.app.Activity and Application (the host): the app's contexts; an activity's
// content view is the window's root.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App {
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextWrapper {
        public Activity() : base(null) {
        }

        public void SetContentView(View view) {
            view.DispatchAttachedToWindow();
        }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : ContextWrapper {
        public Application() : base(null) {
        }

        public static Context Context { get; } = new Application();
    }
}
