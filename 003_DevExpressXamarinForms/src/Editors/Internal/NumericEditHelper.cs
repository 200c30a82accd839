/*
 * Formats a numeric editor value as text. While the editor is focused, or when no display format
 * is set, the digit count builds the format. When unfocused, a non-empty display format replaces
 * it. If formatting throws, the culture's plain ToString is used.
 */
using System;
using System.Globalization;
using XSize = Xamarin.Forms.Size;

namespace DevExpress.XamarinForms.Editors.Internal {
    public static class NumericEditHelper {
        public static string GetDisplayText(decimal? editorValue, int maxDecimalDigitCount, string editorDisplayFormat, CultureInfo editorCulture, bool isFocused) {
            // Value throws InvalidOperationException when editorValue is null, so callers must
            // pass a value.
            decimal value = editorValue.Value;
            string format = null;
            if (maxDecimalDigitCount >= 0)
                format = "0." + new String('#', maxDecimalDigitCount);
            if (!isFocused && !string.IsNullOrEmpty(editorDisplayFormat))
                format = editorDisplayFormat;
            string text;
            if (string.IsNullOrEmpty(format))
                text = value.ToString(editorCulture);
            else {
                try {
                    text = DevExpress.Core.FormatStringConverter.GetFormattedValue(format, value, editorCulture)?.ToString();
                }
                catch {
                    text = value.ToString(editorCulture);
                }
            }
            return text;
        }
      }
}
