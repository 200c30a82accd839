// Stand-in for the Xamarin.Forms Android platform's extension classes and image helpers (the host):
// colours, fonts and density-independent sizes turned into Android's, a view taken out of its
// parent, bitmaps from the app's files and from URIs.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;

namespace Xamarin.Forms.Platform.Android {
    public static class ColorExtensions {
        public static global::Android.Graphics.Color ToAndroid(this Xamarin.Forms.Color self) {
            return new global::Android.Graphics.Color((byte)(byte.MaxValue * self.R), (byte)(byte.MaxValue * self.G), (byte)(byte.MaxValue * self.B), (byte)(byte.MaxValue * self.A));
        }
    }

    public static class FontExtensions {
        /// <summary>
        /// Only the family name and the bold and italic flags are used here. The Xamarin.Forms
        /// platform also loads font files named in the family; this stub does not.
        /// </summary>
        public static Typeface ToTypeface(this Font self) {
            var style = TypefaceStyle.Normal;
            if((self.FontAttributes & FontAttributes.Bold) != 0)
                style |= TypefaceStyle.Bold;
            if((self.FontAttributes & FontAttributes.Italic) != 0)
                style |= TypefaceStyle.Italic;
            return Typeface.Create(self.FontFamily, style);
        }

        public static float ToScaledPixel(this Font self) {
            if(self.IsDefault)
                return 14;
            if(self.UseNamedSize)
                return (float)Device.GetNamedSize(self.NamedSize, typeof(Label), false);
            return (float)self.FontSize;
        }
    }

    public static class ContextExtensions {
        public static double ToPixels(this Context self, double dp) {
            return dp * self.Resources.DisplayMetrics.Density;
        }

        public static double FromPixels(this Context self, double pixels) {
            return pixels / self.Resources.DisplayMetrics.Density;
        }
    }

    public static class ViewExtensions {
        public static void RemoveFromParent(this global::Android.Views.View view) {
            (view.Parent as ViewGroup)?.RemoveView(view);
        }
    }

    /// <summary>
    /// The app's resources are the files beside it; no name names none.
    /// </summary>
    public static class ResourceManager {
        public static Bitmap GetBitmap(Resources resource, string name) {
            if(string.IsNullOrEmpty(name))
                return null;
            string path = System.IO.Path.Combine(AppContext.BaseDirectory, name);
            return File.Exists(path) ? BitmapFactory.DecodeFile(path) : null;
        }
    }

    public sealed class ImageLoaderSourceHandler {
        public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken)) {
            if(!(imagesource is IStreamImageSource source))
                return null;
            using(Stream stream = await source.GetStreamAsync(cancelationToken).ConfigureAwait(false))
                return stream == null ? null : BitmapFactory.DecodeStream(stream);
        }
    }
}
