using System.Threading.Tasks;
using Android.Graphics;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Core.Android {
	/// <summary>
	/// Turns an image source into a drawable: a file at once (from disk or the app's resources), any
	/// other source when its image has loaded. No source, or no image, gives null.
	/// </summary>
	public static class ImageConverter {
		public static async Task<Drawable> ToDrawableAsync(this ImageSource source) {
			var context = global::Android.App.Application.Context;
			Bitmap bitmap;
			if(source is FileImageSource file)
				bitmap = System.IO.File.Exists(file.File) ? BitmapFactory.DecodeFile(file.File) : ResourceManager.GetBitmap(context.Resources, file.File);
			else if(source != null)
				bitmap = await new ImageLoaderSourceHandler().LoadImageAsync(source, context).ConfigureAwait(false);
			else
				bitmap = null;
			return bitmap == null ? null : new BitmapDrawable(context.Resources, bitmap);
		}
	}
}
