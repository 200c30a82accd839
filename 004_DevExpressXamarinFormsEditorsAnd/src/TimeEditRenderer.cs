/*
 * Connects a Forms time editor to a native Android time editor. Native time changes and picker
 * dialog open/close events are written back to the Time, TimeSpan and IsPickerShown properties,
 * and element property changes are pushed to the control. The base class's Locker stops each
 * direction from triggering the other. Time and TimeSpan describe the same value, so setting
 * either one updates the other, and values already equal after rounding are not written back.
 * UpdateAll performs the full initial sync.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Editors.Internal;
using System;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
	class TimeEditRenderer : EditRendererBase<TimeEdit, DevExpress.Xamarin.Android.Editors.TimeEdit, ITimeEditController> {
		OnClickHandledListener timeIconClickedListener;
		DateTimeFormatter timeFormatter = new DateTimeFormatter();

		public TimeEditRenderer(Context context) : base(context) {
			// The listener is created once and attached only while the element has a time icon
			// click handler.
			timeIconClickedListener = new IconClickedListener(() => Controller.SendTimeIconClicked());
		}

		protected override DevExpress.Xamarin.Android.Editors.TimeEdit CreateNativeControl() {
			var result = new DevExpress.Xamarin.Android.Editors.TimeEdit(Context);
			// FragmentManager comes from the hosting activity and is null when the context has no
			// activity.
			result.FragmentManager = ContextUtils.GetActivity(Context)?.SupportFragmentManager;
			result.TimeChanged += OnNativeTimeChanged;
			result.DialogStateChange += OnDialogStateChanged;
			return result;
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				// Unsubscribes the two handlers attached in CreateNativeControl.
				Control.TimeChanged -= OnNativeTimeChanged;
				Control.DialogStateChange -= OnDialogStateChanged;
			}
			base.Dispose(disposing);
		}
		void OnDialogStateChanged(object sender, DialogStateChangedEventArgs e) {
			// Runs under the locker, so the resulting IsPickerShown change does not reach
			// UpdateDialogState and show or hide the dialog again.
			Locker.DoLockedActionIfNotLocked(() => Controller.SetValueFromRenderer(TimeEdit.IsPickerShownProperty, e.IsDialogShown));
		}
		void OnNativeTimeChanged(object sender, DevExpress.Xamarin.Android.Editors.TimeEdit.TimeChangedEventArgs e) {
			Locker.DoLockedActionIfNotLocked(() => SetTimeFromNative());
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(TimeEdit.Time):
					UpdateTime();
					return;
				case nameof(TimeEdit.TimeSpan):
					UpdateTimeSpan();
					return;
				case nameof(TimeEdit.TimeIcon):
					UpdateTimeIcon();
					return;
				case nameof(TimeEdit.TimeFormatMode):
					UpdateTimeFormatMode();
					// Switching between 12- and 24-hour mode changes the display text, so the text
					// is read again from the native control.
					SetDisplayTextFromNative();
					return;
				case nameof(TimeEdit.IsTimeIconVisible):
					UpdateTimeIconVisibility();
					return;
				case nameof(TimeEdit.TimeIconColor):
					UpdateTimeIconColor();
					return;
				case nameof(TimeEdit.TimeIconCommand):
					UpdateTimeIconClickListener();
					return;
				case nameof(TimeEdit.Format):
					UpdateFormat();
					return;
				case nameof(TimeEdit.IsPickerShown):
					UpdateDialogState();
					return;
				default:
					base.OnElementPropertyChanged(sender, e);
					break;
			}
		}
		protected override void IconClickedHandlerChanged(object sender, IconClickedEventArgs e) {
			if(e.IconType == IconType.Time)
				UpdateTimeIconClickListener();
			else base.IconClickedHandlerChanged(sender, e);
		}
		protected override void UpdateAll() {
			base.UpdateAll();
			bool timeIsSet = Element.IsSet(TimeEdit.TimeProperty);
			bool timeSpanIsSet = Element.IsSet(TimeEdit.TimeSpanProperty);
			// When both Time and TimeSpan are set, UpdateTimeSpan runs last and its value wins.
			// When neither is set, both are filled from the native control's time.
			if(timeIsSet)
				UpdateTime();
			if(timeSpanIsSet)
				UpdateTimeSpan();
			if(!timeIsSet && !timeSpanIsSet)
				SetTimeFromNative();
			UpdateTimeFormatMode();
			// A custom icon hides the built-in one first; the callback that UpdateTimeIcon passes
			// to UpdateIconCore sets visibility again once the icon is applied.
			if(Element.TimeIcon != null)
				Control.TimeIconVisible = false;
			else UpdateTimeIconVisibility();
			UpdateTimeIcon();
			UpdateTimeIconClickListener();
			UpdateFormat();
			if(Element.IsSet(TimeEdit.IsPickerShownProperty))
				UpdateDialogState();
		}
		protected override void UpdateIconColors() {
			base.UpdateIconColors();
			UpdateTimeIconColor();
		}
		void UpdateTimeFormatMode() {
			// Auto is resolved to the 24- or 12-hour mode by the platform's setting, then the culture.
			Control.TimeFormatMode = EditorsHelper.GetIs24HourFormat(Element.TimeFormatMode)
				? Xamarin.Android.Editors.TimeFormatMode.Stopwatch
				: Xamarin.Android.Editors.TimeFormatMode.Time;
		}
		void UpdateTimeIcon() {
			UpdateIconCore(Element.TimeIcon, (icon) => {
				Control.TimeIcon = icon;
				UpdateTimeIconVisibility();
			});
		}
		void UpdateTimeIconClickListener() {
			var listener = Controller.HasTimeIconClickedHandler ? timeIconClickedListener : null;
			Control.SetTimeIconClickedListener(listener);
		}
		void UpdateFormat() {
			// One formatter instance is reused; an empty or null format removes it, and the native
			// control then formats on its own.
			if(!string.IsNullOrEmpty(Element.Format)) {
				timeFormatter.FormatString = Element.Format;
				Control.Formatter = timeFormatter;
			}
			else Control.Formatter = null;
		}
		void UpdateTimeIconVisibility() {
			Control.TimeIconVisible = Element.IsTimeIconVisible;
		}
		void UpdateTime() {
			Locker.DoLockedActionIfNotLocked(() => {
				// The derived TimeSpan is stored before the native time, and OnTimeChanged runs
				// last, once both properties and the control agree.
				SetTimeSpanValue(DateTimeConverter.TimeSpanFromTime(Element.Time));
				Control.Time = DateTimeUtils.ToJavaDate(Element.Time);
				Element.OnTimeChanged();
			});
		}
		void UpdateTimeSpan() {
			Locker.DoLockedActionIfNotLocked(() => {
				var time = DateTimeConverter.TimeFromTimeSpan(Element.TimeSpan);
				SetTimeValue(time);
				Control.Time = DateTimeUtils.ToJavaDate(time);
				Element.OnTimeChanged();
			});
		}
		void SetTimeFromNative() {
			SetDisplayTextFromNative();
			var time = DateTimeUtils.FromJavaDate(Control.Time);
			SetTimeValue(time);
			SetTimeSpanValue(DateTimeConverter.TimeSpanFromTime(time));
			Element.OnTimeChanged();
		}
		void SetTimeSpanValue(TimeSpan? timeSpan) {
			// Values equal after rounding are not written back, which stops Time and TimeSpan from
			// repeatedly resetting each other.
			if(!DateTimeConverter.TimeSpanIsRoundedEqual(Element.TimeSpan, timeSpan))
				Controller.SetValueFromRenderer(TimeEdit.TimeSpanProperty, timeSpan);
		}
		void SetTimeValue(DateTime? time) {
			if(!DateTimeConverter.TimesIsRoundedEqual(Element.Time, time))
				Controller.SetValueFromRenderer(TimeEdit.TimeProperty, time);
		}
		void UpdateDialogState() {
			Locker.DoLockedActionIfNotLocked(() => {
				if(Element.IsPickerShown)
					Control.ShowTimeDialog();
				else Control.HideTimeDialog();
			});
		}
		void UpdateTimeIconColor() {
			Control.TimeIconColor = GetNativeColor(Element.IconColor, Element.TimeIconColor);
			Control.DisabledTimeIconColor = GetNativeColor(Element.DisabledIconColor, global::Xamarin.Forms.Color.Default);
		}
	}
}
