/*
 * Static helpers for date and time editors. They reduce a standard format specifier to a date-only
 * pattern, move a time of day between DateTime and TimeSpan, and compare values while ignoring
 * fractions of a second. The methods share no state and can be called in any order.
 */
using System;
namespace DevExpress.XamarinForms.Editors {
    public class DateTimeConverter {
        /// <summary>
        /// Only these single-letter standard specifiers are remapped; any other string, including
        /// custom patterns and null, is returned unchanged.
        /// </summary>
        public static string ConvertToDateFormat(string originalFormat) {
            switch (originalFormat) {
                case "O":
                case "o":
                case "s":
                case "u":
                    return "yyyy-MM-dd";
                case "g":
                case "G":
                case "t":
                    return "d";
                case "f":
                case "F":
                case "U":
                case "T":
                    return "D";
                case "r":
                case "R":
                    return "ddd, dd MMM yyyy";
            }
            return originalFormat;
        }
        public static TimeSpan? TimeSpanFromTime(DateTime? time) {
            if (!time.HasValue) return null;
            // The date part and the milliseconds are dropped, so 14:05:09.750 on any day becomes
            // 14:05:09.
            return new TimeSpan(time.Value.TimeOfDay.Hours, time.Value.TimeOfDay.Minutes, time.Value.TimeOfDay.Seconds);
        }
        public static DateTime? TimeFromTimeSpan(TimeSpan? timeSpan) {
            return TimeFromTimeSpan(timeSpan, null);
        }
        public static DateTime? TimeFromTimeSpan(TimeSpan? timeSpan, DateTime? baseDate) {
            if (!timeSpan.HasValue) return null;
            DateTime baseDateValue = baseDate.HasValue ? baseDate.Value.Date : DateTime.Today;
            // The base value's own time of day is discarded first, so 1:30 on a base of 10:00
            // gives 01:30 that day; a span of 25 hours rolls into the next day.
            return baseDateValue.AddMilliseconds(timeSpan.Value.TotalMilliseconds);
        }        
        public static bool TimesIsRoundedEqual(DateTime? time, DateTime? time2) {
            if (!time.HasValue && !time2.HasValue)
                return true;
            DateTime date = time.GetValueOrDefault();
            DateTime date2 = time2.GetValueOrDefault();
            // When only one side is null it compares as DateTime.MinValue, so it matches only
            // 00:00:00 on 1 January of year 1; milliseconds never affect the result.
            return date.Year == date2.Year && date.DayOfYear == date2.DayOfYear && date.Hour == date2.Hour && date.Minute == date2.Minute && date.Second == date2.Second;
        }
        public static bool TimeSpanIsRoundedEqual(TimeSpan? time, TimeSpan? time2) {
            if (!time.HasValue && !time2.HasValue)
                return true;
            // A difference under one second counts as equal, so 10.2 s and 10.9 s match but 10 s
            // and 11 s do not; when only one side is null it is treated as zero.
            return Math.Abs(time.GetValueOrDefault().TotalSeconds - time2.GetValueOrDefault().TotalSeconds) < 1;
        }
    }
}
