// Stand-in for Mono.Android's JNI access (the host): references are handles of this process's
// handle table (JavaObject), so local and global references are the handle itself; method IDs name
// "name.signature"; a Call*Method is a call from the Java side.
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
    public enum JniHandleOwnership {
        DoNotTransfer,
        TransferLocalRef
    }

    public static class JNIEnv {
        public static IntPtr ToLocalJniHandle(IJavaObject value) {
            return value?.Handle ?? IntPtr.Zero;
        }

        public static void DeleteLocalRef(IntPtr handle) {
        }

        public static IntPtr NewGlobalRef(IntPtr handle) {
            return handle;
        }

        public static void DeleteGlobalRef(IntPtr handle) {
        }

        public static IntPtr NewString(string text) {
            return text == null ? IntPtr.Zero : JavaObject.New("java/lang/String", typeof(Java.Lang.String), text);
        }

        public static string GetString(IntPtr handle, JniHandleOwnership transfer) {
            return (string)JavaObject.Get(handle)?.Value;
        }

        public static IntPtr GetObjectClass(IntPtr handle) {
            return JavaObject.Class(JavaObject.Get(handle).ClassName).Handle;
        }

        public static string GetClassNameFromInstance(IntPtr handle) {
            return JavaObject.Get(handle).ClassName.Replace('/', '.');
        }

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) {
            return JavaObject.Get(handle).IsInstanceOf((string)JavaObject.Get(klass).Value);
        }

        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) {
            return JavaObject.MethodId(name, signature);
        }

        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args) {
            JavaObject.Get(handle).CallFromJava(method, (JniArgumentValue*)args);
        }

        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr method) {
            CallVoidMethod(handle, method, null);
        }

        public static unsafe bool CallBooleanMethod(IntPtr handle, IntPtr method, JValue* args) {
            return JavaObject.Get(handle).CallFromJava(method, (JniArgumentValue*)args) is true;
        }

        public static unsafe int CallIntMethod(IntPtr handle, IntPtr method, JValue* args) {
            return JavaObject.Get(handle).CallFromJava(method, (JniArgumentValue*)args) is int value ? value : 0;
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr method, JValue* args) {
            return (JavaObject.Get(handle).CallFromJava(method, (JniArgumentValue*)args) as JavaObject)?.Handle ?? IntPtr.Zero;
        }

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] args) {
            return JavaObject.New(jniClassName);
        }

        public static void FinishCreateInstance(IntPtr handle, string signature, params JValue[] args) {
        }
    }

    /// <summary>
    /// One argument of a JNI call, laid out as JniArgumentValue.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal IntPtr l;

        public JValue(bool value) : this() {
            z = value;
        }

        public JValue(int value) : this() {
            i = value;
        }

        public JValue(IntPtr value) : this() {
            l = value;
        }

        public JValue(IJavaObject value) : this(value?.Handle ?? IntPtr.Zero) {
        }
    }

    public static class JNINativeWrapper {
        public static Delegate CreateDelegate(Delegate dlg) {
            return dlg;
        }
    }

    public class XAPeerMembers : JniPeerMembers {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) {
        }
    }
}
