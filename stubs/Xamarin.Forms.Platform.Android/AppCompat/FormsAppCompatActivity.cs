// Stand-in for the Xamarin.Forms Android platform's FormsAppCompatActivity (the host): the app's
// activity, whose support fragment manager shows the editors' picker dialogs.
using AndroidX.Fragment.App;

namespace Xamarin.Forms.Platform.Android.AppCompat {
    public class FormsAppCompatActivity : FragmentActivity {
    }
}
