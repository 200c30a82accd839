// Stand-in for android.os's Bundle, IBinder and LocaleList (the host).
using Android.Runtime;

namespace Android.OS {
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object {
    }

    [Register("android/os/IBinder")]
    public interface IBinder : IJavaObject {
    }

    [Register("android/os/LocaleList", DoNotGenerateAcw = true)]
    public sealed class LocaleList : Java.Lang.Object {
    }
}
