// Stand-in for the native editors library's button (com.devexpress.editors.SimpleButton) (the
// host): as Android's text views do, it keeps its text size in pixels of its context, 14 sp until a
// size is set in any unit.
using Android.Util;

namespace Java.Interop {
    sealed class SimpleButtonEmulation : JavaEmulation {
        public const string ClassName = "com/devexpress/editors/SimpleButton";

        public override bool Invoke(JavaObject button, string name, object[] args, out object result) {
            result = null;
            switch(name) {
                case "setTextSize":
                    button.Fields["TextSize"] = TypedValue.ApplyDimension((ComplexUnitType)(int)args[0], (float)args[1], Metrics(button));
                    return true;
                case "getTextSize":
                    result = button.Fields.TryGetValue("TextSize", out object size) ? size : TypedValue.ApplyDimension(ComplexUnitType.Sp, 14, Metrics(button));
                    return true;
            }
            return false;
        }

        static DisplayMetrics Metrics(JavaObject button) {
            return ((JavaObject)button.Fields["Context"]).Peer<Android.Content.Context>().Resources.DisplayMetrics;
        }
    }
}
