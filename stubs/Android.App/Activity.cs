// Stand-in for android.app.Activity and Application (the host): the app's contexts.
using Android.Content;
using Android.Runtime;

namespace Android.App {
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextWrapper {
        public Activity() : base(null) {
        }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : ContextWrapper {
        public Application() : base(null) {
        }

        public static Context Context { get; } = new Application();
    }
}
