/*
 * A resource dictionary whose entries come from its paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DevExpress.XamarinForms.Navigation.Themes {
    public partial class DarkTheme : ResourceDictionary {
        public DarkTheme() {
            // Without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
