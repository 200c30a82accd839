using Android.Views;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android {
	/// <summary>
	/// Android gravities of Forms text alignments.
	/// </summary>
	static class AlignmentHelper {
		/// <summary>
		/// The horizontal gravity of the alignment combined with the given vertical one.
		/// </summary>
		public static GravityFlags ToDroidTextAlignment(TextAlignment alignment, GravityFlags verticalGravity) {
			switch(alignment) {
				case TextAlignment.Center: return GravityFlags.CenterHorizontal | verticalGravity;
				case TextAlignment.End: return GravityFlags.End | verticalGravity;
				default: return GravityFlags.Start | verticalGravity;
			}
		}

		/// <summary>
		/// The vertical gravity of an alignment: Start is the top, End the bottom.
		/// </summary>
		public static GravityFlags ToGravity(TextAlignment alignment) {
			switch(alignment) {
				case TextAlignment.Start: return GravityFlags.Top;
				case TextAlignment.End: return GravityFlags.Bottom;
				default: return GravityFlags.CenterVertical;
			}
		}
	}
}
