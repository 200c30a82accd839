/*
 * A `ViewGroup` that hosts a single Forms renderer's view. It gives that view's measurement
 * straight through and lays the Forms element out over the container's full bounds, converted from
 * pixels.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using IVisualElementRenderer = Xamarin.Forms.Platform.Android.IVisualElementRenderer;

namespace Navigation.XF.Droid {
	class PageContainer : ViewGroup {
		public PageContainer(Context context, IVisualElementRenderer child, bool inFragment = false) : base(context) {
			AddView(child.View);
			Child = child;
			this.IsInFragment = inFragment;
			// `GenerateViewId` gives each container an Id unique within the app process.
			this.Id = GenerateViewId();
		}

		public IVisualElementRenderer Child { get; set; }
		public bool IsInFragment { get; set; }

		/// <summary>
		/// JNI constructor used when the runtime wraps an existing Java instance.
		/// </summary>
		protected PageContainer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
			// Converts pixel bounds to Forms units before layout; for example, 1080 px at a
			// density of 3 gives a width of 360.
			var width = Context.FromPixels(right - left);
			var height = Context.FromPixels(bottom - top);

			Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(Child.Element, new Rectangle(0, 0, width, height));
			Child.UpdateLayout();
		}

		/// <summary>
		/// The container's size is whatever the child measures to under the same specs.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			Child.View.Measure(widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension(Child.View.MeasuredWidth, Child.View.MeasuredHeight);
		}
	}
}
