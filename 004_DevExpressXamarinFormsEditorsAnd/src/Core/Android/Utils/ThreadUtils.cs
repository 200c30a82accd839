using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Android.Utils {
	public static class ThreadUtils {
		/// <summary>
		/// Runs the action on the main thread: at once when called there, else posted to it.
		/// </summary>
		public static void RunSafe(Action action) {
			if(Device.IsInvokeRequired)
				Device.BeginInvokeOnMainThread(action);
			else
				action();
		}
	}
}
