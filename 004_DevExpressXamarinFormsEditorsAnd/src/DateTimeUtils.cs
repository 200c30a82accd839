/*
 * Every conversion goes through ValueConverter, and the extension methods reuse the nullable pair,
 * so a null value maps to null in both directions.
 */
using System;
using DevExpress.XamarinForms.Editors.Android.DataForm;
using Java.Util;

namespace DevExpress.XamarinForms.Editors.Android {
	/// <summary>
	/// Converts between .NET date-times (local wall-clock time) and Java dates.
	/// </summary>
	static class DateTimeUtils {
		public static Date ToJavaDate(DateTime? value) {
			return value.HasValue ? new Date(ValueConverter.DateTimeToLong(value.Value)) : null;
		}

		public static DateTime? FromJavaDate(Date value) {
			return value == null ? (DateTime?)null : ValueConverter.DateTimeFromNative(value);
		}

		public static Date ToAndroid(this DateTime value) {
			return ToJavaDate(value);
		}

		public static DateTime FromAndroid(this Date value) {
			// A null Date makes FromJavaDate return null, and .Value then throws
			// InvalidOperationException.
			return FromJavaDate(value).Value;
		}
	}
}
