using System;
using System.Globalization;

namespace DevExpress.Core {
    public static class FormatStringConverter {
        /// <summary>
        /// Applies a bare format ("0.##", "d") or a composite one ("{0:f2} kg") to the value. A value
        /// that can't take a bare format, or an empty format, gives the value itself.
        /// </summary>
        public static object GetFormattedValue(string format, object value, CultureInfo culture) {
            if(string.IsNullOrEmpty(format) || value == null)
                return value;
            if(format.IndexOf('{') >= 0)
                return string.Format(culture, format, value);
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(format, culture) : value;
        }
    }
}
