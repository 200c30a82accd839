// Stand-in for android.graphics.drawable (the host): drawables keep what they draw in plain fields.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics.Drawables {
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract class Drawable : Java.Lang.Object {
    }

    [Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
    public class ColorDrawable : Drawable {
        public ColorDrawable(Color color) {
            Color = color;
        }

        public Color Color { get; }
    }

    [Register("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
    public class BitmapDrawable : Drawable {
        /// <summary>
        /// The res argument is ignored here. Android's BitmapDrawable takes its target density from
        /// it.
        /// </summary>
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }
    }

    [Register("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
    public class StateListDrawable : Drawable {
        public List<KeyValuePair<int[], Drawable>> States { get; } = new List<KeyValuePair<int[], Drawable>>();

        public void AddState(int[] stateSet, Drawable drawable) {
            States.Add(new KeyValuePair<int[], Drawable>(stateSet, drawable));
        }
    }
}
