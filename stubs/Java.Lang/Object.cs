// Stand-in for Mono.Android's Java.Lang.Object (the host): the managed peer of a Java object of
// the handle table (JavaObject). A new managed object gets a new Java object on creation; a
// binding makes its own through StartCreateInstance and SetHandle.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        IntPtr handle;

        public Object() {
            SetHandle(JavaObject.New(GetType()), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer) {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;
        public JniObjectReference PeerReference => new JniObjectReference(handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) {
            handle = value;
            JavaObject.Get(value)?.Bind(this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject {
            return JavaObject.Get(handle)?.Peer<T>();
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>
        /// Lets the Java object go from this peer; the Java object lives on while Java holds it.
        /// </summary>
        public void Dispose() {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) {
            JavaObject.Get(handle)?.Unbind(this);
            handle = IntPtr.Zero;
        }

        public override string ToString() {
            return JavaObject.Get(handle)?.Value?.ToString() ?? base.ToString();
        }

        public static implicit operator Object(bool value) {
            return new Boolean(value);
        }

        public static implicit operator Object(int value) {
            return new Integer(value);
        }

        public static implicit operator Object(long value) {
            return new Long(value);
        }

        public static implicit operator Object(string value) {
            return value == null ? null : new String(value);
        }
    }
}
