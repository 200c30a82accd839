// Stand-in for android.util's display metrics, dimension units and attribute sets (the host).
using System;
using Android.Runtime;

namespace Android.Util {
    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object {
        public float Density { get; set; }
        public float ScaledDensity { get; set; }
    }

    public enum ComplexUnitType {
        Px = 0,
        Dip = 1,
        Sp = 2
    }

    public static class TypedValue {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) {
            switch(unit) {
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                default: return value;
            }
        }
    }

    [Register("android/util/AttributeSet")]
    public interface IAttributeSet : IJavaObject {
    }
}
