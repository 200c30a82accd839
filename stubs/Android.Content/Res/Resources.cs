// Stand-in for android.content.res.Resources and ColorStateList (the host): the device's display
// metrics (an xhdpi screen: two pixels to a density-independent pixel) and colour state lists.
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res {
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object {
        Resources() {
        }

        public static Resources System { get; } = new Resources();
        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { Density = 2, ScaledDensity = 2 };
    }

    [Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
    public class ColorStateList : Java.Lang.Object {
        public ColorStateList(int[][] states, int[] colors) {
            States = states;
            Colors = colors;
        }

        public int[][] States { get; }
        public int[] Colors { get; }
    }
}
