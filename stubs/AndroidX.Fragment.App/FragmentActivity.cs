// Stand-in for androidx.fragment.app's FragmentActivity and FragmentManager (the host).
using Android.App;
using Android.Runtime;

namespace AndroidX.Fragment.App {
    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Activity {
        public FragmentManager SupportFragmentManager { get; } = new FragmentManager();
    }

    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object {
        /// <summary>
        /// This manager holds no fragments, unlike androidx's, which adds, finds and removes them.
        /// </summary>
        internal FragmentManager() {
        }
    }
}
