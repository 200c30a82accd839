// Stand-in for Mono.Android's CharSequence helper (the host).
using System;
using Java.Lang;

namespace Android.Runtime {
    public static class CharSequence {
        public static IntPtr ToLocalJniHandle(ICharSequence value) {
            return value?.Handle ?? IntPtr.Zero;
        }
    }
}
