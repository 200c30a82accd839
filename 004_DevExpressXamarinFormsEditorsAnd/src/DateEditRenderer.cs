/*
 * Binds the Forms DateEdit element to the native Android DateEdit control in both directions.
 * OnElementPropertyChanged routes element property changes into Update methods that write the
 * native control, while native date, range and dialog events flow back through
 * Controller.SetValueFromRenderer. Locker.DoLockedActionIfNotLocked wraps the date and dialog
 * writes on both paths, so a change echoed back by the other side is dropped instead of looping.
 * UpdateAll pushes the full state, and Dispose removes the native handlers added in
 * CreateNativeControl.
 */
using System;
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Core;
using DevExpress.Xamarin.Android.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android.AppCompat;
using Color = Xamarin.Forms.Color;
using Object = Java.Lang.Object;
using String = Java.Lang.String;
using static DevExpress.Xamarin.Android.Editors.DateEdit;

namespace DevExpress.XamarinForms.Editors.Android {
    class DateEditRenderer : EditRendererBase<DateEdit, DevExpress.Xamarin.Android.Editors.DateEdit, IDateEditController> {
        public DateEditRenderer(Context context) : base(context) {
            // The listener is created once and reused; UpdateDateIconClickListener decides whether
            // it is attached.
            dateIconClickedListener = new IconClickedListener(() => Controller.SendDateIconClicked());
        }

        /// <summary>
        /// One formatter instance is shared across DisplayFormat changes; UpdateFormat only
        /// replaces its FormatString.
        /// </summary>
        DateTimeFormatter dateTimeFormatter = new DateTimeFormatter();
        OnClickHandledListener dateIconClickedListener;

        protected override DevExpress.Xamarin.Android.Editors.DateEdit CreateNativeControl() {
            var control = new DevExpress.Xamarin.Android.Editors.DateEdit(Context);
            // The date dialog is given the hosting activity's support fragment manager; if no
            // activity is found, the property is set to null.
            control.FragmentManager = ContextUtils.GetActivity(Context)?.SupportFragmentManager;
            control.DateChanged += OnNativeDateChanged;
            control.MinDateChanged += OnNativeMinDateChanged;
            control.MaxDateChanged += OnNativeMaxDateChanged;
            control.DialogStateChange += OnDialogStateChanged;
            return control;
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                Control.DateChanged -= OnNativeDateChanged;
                Control.MinDateChanged -= OnNativeMinDateChanged;
                Control.MaxDateChanged -= OnNativeMaxDateChanged;
                Control.DialogStateChange -= OnDialogStateChanged;
            }
            base.Dispose(disposing);
        }

        void OnDialogStateChanged(object sender, DialogStateChangedEventArgs e) {
            // Reports whether the native date dialog is open back to IsPickerShown, unless the
            // change was caused by UpdateDialogState holding the lock.
            Locker.DoLockedActionIfNotLocked(() =>  Controller.SetValueFromRenderer(DateEdit.IsPickerShownProperty, e.IsDialogShown));
        }

        void OnNativeMaxDateChanged(object sender, MaxDateChangedEventArgs e) {
            SetMaxDateFromNative();
        }

        void OnNativeMinDateChanged(object sender, MinDateChangedEventArgs e) {
            SetMinDateFromNative();
        }

        void OnNativeDateChanged(object sender, DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs e) {
            // The native month is zero-based and is shifted by one, so a native Month of 0 builds
            // a DateTime in January. A null native date clears the element's Date.
            if(e.Date != null)
                SetDateFromNative(new DateTime(e.Year, e.Month + 1, e.DayOfMonth, e.Hour, e.Minute, e.Second));
            else
                SetDateFromNative(null);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case nameof(Element.Date):
                    UpdateDate();
                    break;
                case nameof(DateEdit.MinDate):
                    UpdateMinDate();
                    break;
                case nameof(DateEdit.MaxDate):
                    UpdateMaxDate();
                    break;
                case nameof(DateEdit.DateIcon):
                    UpdateDateIcon();
                    break;
                case nameof(DateEdit.IsDateIconVisible):
                    UpdateDateIconVisibility();
                    break;
                case nameof(DateEdit.DateIconColor):
                    UpdateDateIconColor();
                    break;
                case nameof(DateEdit.DateIconCommand):
                    UpdateDateIconClickListener();
                    break;
                case nameof(DateEdit.DisplayFormat):
                    UpdateFormat();
                    // A new format changes how the current date reads, so the display text is
                    // refreshed at once rather than on the next date change.
                    SetDisplayTextFromNative();
                    break;
                case nameof(DateEdit.IsPickerShown):
                    UpdateDialogState();
                    break;
            }
            // Every property name, handled or not, also reaches the base renderer.
            base.OnElementPropertyChanged(sender, e);
        }

        protected override void IconClickedHandlerChanged(object sender, IconClickedEventArgs e) {
            // Only date-icon handler changes are handled here; other icon types go to the base
            // renderer.
            if(e.IconType == IconType.Date)
                UpdateDateIconClickListener();
            else
                base.IconClickedHandlerChanged(sender, e);
        }

        protected override void UpdateAll() {
            base.UpdateAll();
            UpdateMinDate();
            UpdateMaxDate();

            // Without an explicitly set Date, null is pushed to the element through the native
            // path, which also refreshes the display text.
            if(Element.IsSet(DateEdit.DateProperty))
                UpdateDate();
            else
                SetDateFromNative(null);

            // A custom icon is applied by UpdateDateIcon through a callback. Hiding the native
            // icon first keeps the default one from showing, and the callback restores visibility
            // once the drawable is set.
            if(Element.DateIcon != null)
                Control.DateIconVisible = false;
            else
                UpdateDateIconVisibility();

            UpdateDateIcon();
            UpdateDateIconClickListener();
            UpdateFormat();
            // The dialog is only opened or closed when IsPickerShown was set explicitly, so an
            // unset default does not call HideDateDialog during UpdateAll.
            if(Element.IsSet(DateEdit.IsPickerShownProperty))
                UpdateDialogState();
        }

        protected override void UpdateIconColors() {
            base.UpdateIconColors();
            UpdateDateIconColor();
        }

        void UpdateDate() {
            // Skipped while a native-originated change holds the lock, so a date that just came
            // from the control is not written back to it.
            Locker.DoLockedActionIfNotLocked(() => {
            if(Element.Date != null)
                Control.Date = DateTimeUtils.ToJavaDate(Element.Date.Value);
            else
                Control.Date = null;
            });
        }

        void UpdateMinDate() {
            Control.MinDate = Element.MinDate.ToAndroid();
        }

        void UpdateMaxDate() {
            Control.MaxDate = Element.MaxDate.ToAndroid();
        }

        void UpdateDateIcon() {
            UpdateIconCore(Element.DateIcon, (d) => {
                Control.DateIcon = d;
                UpdateDateIconVisibility();
            });
        }

        void UpdateDateIconClickListener() {
            // The listener is attached only while the controller reports a date-icon handler;
            // otherwise null detaches it.
            Control.SetDateIconClickedListener(Controller.HasDateIconClickedHandler ? dateIconClickedListener : null);
        }

        void UpdateFormat() {
            // A null or empty DisplayFormat removes the formatter from the control instead of
            // assigning an empty format string.
            if(!string.IsNullOrEmpty(Element.DisplayFormat)) {
                dateTimeFormatter.FormatString = Element.DisplayFormat;
                Control.Formatter = dateTimeFormatter;
            }
            else {
                Control.Formatter = null;
            }
        }

        void UpdateDateIconVisibility() {
            Control.DateIconVisible = Element.IsDateIconVisible;
        }

        void UpdateDialogState() {
            Locker.DoLockedActionIfNotLocked(() => {
                if(Element.IsPickerShown) {
                    Control.ShowDateDialog();
                } else {
                    Control.HideDateDialog();
                }
            });
        }

        void SetDateFromNative(DateTime? date) {
            // The display text is refreshed even when the lock is held; only the write to the
            // element's Date is suppressed.
            SetDisplayTextFromNative();
            Locker.DoLockedActionIfNotLocked(() => {
                var nativeDate = default(DateTime?);
                if(date.HasValue)
                    nativeDate = date.Value;

                Controller.SetValueFromRenderer(DateEdit.DateProperty, nativeDate);
            });
        }

        void SetMinDateFromNative() {
            Controller.SetValueFromRenderer(DateEdit.MinDateProperty, Control.MinDate.FromAndroid());
        }

        void SetMaxDateFromNative() {
            Controller.SetValueFromRenderer(DateEdit.MaxDateProperty, Control.MaxDate.FromAndroid());
        }

        void UpdateDateIconColor() {
            // The enabled colour is resolved from IconColor and DateIconColor. The disabled colour
            // passes DisabledIconColor with Color.Default as the second argument.
            Control.DateIconColor = GetNativeColor(Element.IconColor, Element.DateIconColor);
            Control.DisabledDateIconColor = GetNativeColor(Element.DisabledIconColor, Color.Default);
        }
    }
}
