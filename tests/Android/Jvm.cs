using Android.Runtime;
using Java.Interop;

namespace Tests.Renderers {
    /// <summary>
    /// Plays the Java side: reads what was set on a Java object and calls it as Java would.
    /// </summary>
    static class Jvm {
        public static global::Android.Content.Context Context { get; } = new Xamarin.Forms.Platform.Android.AppCompat.FormsAppCompatActivity();

        public static JavaObject Of(IJavaObject value) {
            return JavaObject.Get(value.Handle);
        }

        /// <summary>
        /// What was set on the object under a name: a primitive, a string's or number's value, or
        /// the Java object.
        /// </summary>
        public static object Field(IJavaObject target, string name) {
            return Field(Of(target), name);
        }

        public static object Field(JavaObject target, string name) {
            target.Fields.TryGetValue(name, out object value);
            return value is JavaObject o && o.Value != null ? o.Value : value;
        }

        public static object Call(IJavaObject target, string member, params object[] args) {
            for(int i = 0; i < args.Length; i++)
                if(args[i] is IJavaObject o)
                    args[i] = Of(o);
                else if(args[i] is string s)
                    args[i] = Of(new global::Java.Lang.String(s));
            return Of(target).Call(member, args);
        }

        public static T Peer<T>(object javaObject) where T : class, IJavaObject {
            return global::Java.Lang.Object.GetObject<T>(((JavaObject)javaObject).Handle, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// The listener set on the object under a name.
        /// </summary>
        public static global::Java.Lang.Object Listener(IJavaObject target, string name) {
            return Peer<global::Java.Lang.Object>(Of(target).Fields[name]);
        }
    }
}
