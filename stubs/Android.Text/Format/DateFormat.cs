// Stand-in for android.text.format.DateFormat (the host): the device's 24-hour setting follows the
// process culture's time pattern.
using System.Globalization;
using Android.Content;

namespace Android.Text.Format {
    public class DateFormat {
        public static bool Is24HourFormat(Context context) {
            return CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains("H");
        }
    }
}
