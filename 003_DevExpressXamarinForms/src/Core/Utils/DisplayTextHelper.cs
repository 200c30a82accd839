using System.Globalization;
using DevExpress.Core;

namespace DevExpress.XamarinForms.Core.Utils {
    /// <summary>
    /// The text an editor shows for a value by its display format ("d", "{0:f2} kg") in the current
    /// culture.
    /// </summary>
    public class DisplayTextHelper {
        public static DisplayTextHelper Instance { get; } = new DisplayTextHelper();

        public string GetDisplayText(string displayFormat, object value) {
            return FormatStringConverter.GetFormattedValue(displayFormat, value, CultureInfo.CurrentCulture)?.ToString();
        }
    }
}
