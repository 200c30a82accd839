// Stand-in for androidx.fragment.app.Fragment (the host): a part of an activity with its own view,
// which the host asks of it (onCreateView) when it shows the fragment.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App {
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object {
        [Register("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateViewHandler")]
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            return null;
        }

        static Delegate GetOnCreateViewHandler() {
            // Builds a new delegate on each call, unlike the Xamarin.Android binding, which caches
            // it and wraps it with JNINativeWrapper to pass on managed exceptions.
            return new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_OnCreateView);
        }

        static IntPtr n_OnCreateView(IntPtr jnienv, IntPtr native__this, IntPtr native_inflater, IntPtr native_container, IntPtr native_savedInstanceState) {
            var fragment = GetObject<Fragment>(native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(fragment.OnCreateView(GetObject<LayoutInflater>(native_inflater, JniHandleOwnership.DoNotTransfer),
                GetObject<ViewGroup>(native_container, JniHandleOwnership.DoNotTransfer), GetObject<Bundle>(native_savedInstanceState, JniHandleOwnership.DoNotTransfer)));
        }
    }
}
