// Stand-in for Mono.Android's java.lang.String and CharSequence (the host): a Java string of the
// handle table, whose value is the .NET string.
using System;
using Android.Runtime;

namespace Java.Lang {
    [Register("java/lang/CharSequence")]
    public interface ICharSequence : IJavaObject {
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence {
        public String(string value) : base(JNIEnv.NewString(value), JniHandleOwnership.TransferLocalRef) {
        }

        internal String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }
    }
}
