/*
 * Reports whether the device uses 24-hour time, read from the application context on each access.
 */
using System;
using Android.Text.Format;
using DevExpress.XamarinForms.Editors.Internal;

namespace DevExpress.XamarinForms.Editors.Android {
	class PlatformCultureService : Java.Lang.Object, IPlatformCultureService {
		public bool Is24HourFormatCulture => this.is24Culture();
		bool is24Culture() {
			return DateFormat.Is24HourFormat(global::Android.App.Application.Context);
		}
	}
}
