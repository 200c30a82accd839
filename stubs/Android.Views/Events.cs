// Stand-in for android.view's key and touch events and gravity flags (the host).
using System;
using Android.Runtime;

namespace Android.Views {
    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object {
        public KeyEvent(KeyEventActions action, Keycode code) {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public enum KeyEventActions {
        Up = 1
    }

    public enum Keycode {
        Enter = 66
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed class MotionEvent : Java.Lang.Object {
        MotionEvent(MotionEventActions action) {
            ActionMasked = action;
        }

        public MotionEventActions ActionMasked { get; }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) {
            return new MotionEvent(action);
        }
    }

    public enum MotionEventActions {
        Down = 0,
        Up = 1,
        Cancel = 3
    }

    [Flags]
    public enum GravityFlags {
        Top = 48,
        Bottom = 80,
        CenterVertical = 16,
        CenterHorizontal = 1,
        Start = 8388611,
        End = 8388613
    }
}
