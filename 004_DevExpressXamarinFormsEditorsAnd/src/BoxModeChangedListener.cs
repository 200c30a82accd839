/*
 * Receives the native layout's box margin, given in pixels, and writes it to the Forms editor's
 * BoxMargin in density-independent units. The editor and the context are both held through weak
 * references, and a change that arrives after either has been collected is dropped without
 * updating anything.
 */
using System;
using DevExpress.XamarinForms.Editors;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Com.Devexpress.Editors.Layout;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
	class BoxModeChangedListener : OnBoxMarginChangedListener {
		WeakReference<EditBase> weakEditor;
		WeakReference<Context> weakContext;
		public BoxModeChangedListener(WeakReference<EditBase> editor, WeakReference<Context> context) {
			weakEditor = editor;
			weakContext = context;
		}
		public override void OnChange(global::Android.Graphics.Rect margin) {
			EditBase editor;
			Context context;
			if(weakEditor.TryGetTarget(out editor) && weakContext.TryGetTarget(out context)) {
				float density = context.Resources.DisplayMetrics.Density;
				// Each edge is divided by density and rounded half up; at density 2.75 a 33 px
				// margin gives 12.
				editor.BoxMargin = new Thickness((int)(margin.Left / density + 0.5f), (int)(margin.Top / density + 0.5f), (int)(margin.Right / density + 0.5f), (int)(margin.Bottom / density + 0.5f));
			}
		}
	}
}
