/*
 * Identifies six icons: start, end, error, clear, date and time.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    enum IconType {
        Start,
        End,
        Error,
        Clear,
        Date,
        Time
    }
}
