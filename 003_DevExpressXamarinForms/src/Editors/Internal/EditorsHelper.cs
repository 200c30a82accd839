/*
 * Forwards a few settings and calls to date, time and base editors, and decides between 12-hour
 * and 24-hour time display. The static constructor asks DependencyService once for an
 * IPlatformCultureService and caches its answer. The cache holds null when no service is found or
 * the lookup throws. GetIs24HourFormat uses that cached answer for Auto and otherwise falls back
 * to the current culture.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Internal {
    public static class EditorsHelper {
        /// <summary>
        /// Read once in the static constructor, so a service registered after this class is first
        /// used is not picked up.
        /// </summary>
        static bool? is24CultureFormat;
        static EditorsHelper() {
            is24CultureFormat = PlatformCultureFormat.Is24HourFormatCulture;
        }
        public static void UpdateValueOnFocus(DateEdit edit, bool value) { edit.SetDateOnShowDialog = value; }
        public static void UpdateValueOnFocus(TimeEdit edit, bool value) { edit.SetTimeOnShowDialog = value; }
        public static void FinishEdit(EditBase editor) { editor.FinishEdit(); }
        public static void SetFormat(TimeEdit edit, string value) { edit.Format = value; }
        public static bool GetIs24HourFormat(TimeFormatMode timeFormatMode) {
            bool is24Hour = timeFormatMode == TimeFormatMode.HourFormat24;
            if (timeFormatMode == TimeFormatMode.Auto)
                is24Hour = is24CultureFormat ?? CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains("H");
            return is24Hour;
        }
    }
    static class PlatformCultureFormat {
        public static bool? Is24HourFormatCulture {
            get {
                IPlatformCultureService platformCultureService;
                try {
                    platformCultureService = DependencyService.Get<IPlatformCultureService>();
                } catch {
                    return null;
                }
                if (platformCultureService != null)
                    return platformCultureService.Is24HourFormatCulture;
                return null;
            }
        }
    }
    interface IPlatformCultureService {
        bool Is24HourFormatCulture { get; }
    }
}
