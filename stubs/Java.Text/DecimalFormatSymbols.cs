// Stand-in for java.text.DecimalFormatSymbols (the host): the default locale's symbols are the
// process culture's.
using System.Globalization;
using Android.Runtime;

namespace Java.Text {
    [Register("java/text/DecimalFormatSymbols", DoNotGenerateAcw = true)]
    public class DecimalFormatSymbols : Java.Lang.Object {
        DecimalFormatSymbols() {
        }

        public static DecimalFormatSymbols Instance => new DecimalFormatSymbols();
        public char DecimalSeparator => CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
    }
}
