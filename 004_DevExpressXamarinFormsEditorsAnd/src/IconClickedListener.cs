/*
 * Adapts a delegate to the native icon click listener: a Func<bool> decides whether the click
 * counts as handled, while a plain Action runs and the click reports unhandled.
 */
using System;
using DevExpress.Xamarin.Android.Editors;
using Android.Views;

namespace DevExpress.XamarinForms.Editors.Android {
	class IconClickedListener : OnClickHandledListener {
		Action action;
		Func<bool> handled;
		public IconClickedListener(Action action) {
			this.action = action;
		}
		public IconClickedListener(Func<bool> handled) {
			this.handled = handled;
		}
		public override bool OnHandledClick(View v) {
			if(handled != null)
				return handled();
			if(action != null)
				action();
			return false;
		}
	}
}
