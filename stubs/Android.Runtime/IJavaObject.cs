// Stand-in for Mono.Android's IJavaObject (the host): a managed object with a Java handle.
using System;

namespace Android.Runtime {
    public interface IJavaObject : IDisposable {
        IntPtr Handle { get; }
    }
}
