/*
 * Formats the native editor's dates and times as text with FormatString through DisplayTextHelper;
 * Culture is stored but not read here.
 */
using System;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Utils;
using Java.Lang;
using Java.Util;
using JavaIChar = Java.Lang.ICharSequence;
using JavaNumber = Java.Lang.Number;
using JavaString = Java.Lang.String;

namespace DevExpress.XamarinForms.Editors.Android {
	public class DateTimeFormatter : Java.Lang.Object, IDateTimeFormatter {
		public string FormatString { get; set; }
		public System.Globalization.CultureInfo Culture { get; set; }
		public JavaIChar FormatDateFormatted(Date value, int year, int month, int dayOfMonth, int hour, int minute, int second) {
			// The incoming month is treated as zero-based, so month 0 yields January.
			var dateTime = new DateTime(year, month + 1, dayOfMonth, hour, minute, second);
			return new JavaString(DisplayTextHelper.Instance.GetDisplayText(FormatString, dateTime));
		}
		public JavaIChar FormatTimeFormatted(Date value) {
			// A null date yields default(DateTime), which is midnight on 1 January of year 1.
			var dateTime = DateTimeUtils.FromJavaDate(value).GetValueOrDefault();
			return new JavaString(DisplayTextHelper.Instance.GetDisplayText(FormatString, dateTime));
		}
	}
}
