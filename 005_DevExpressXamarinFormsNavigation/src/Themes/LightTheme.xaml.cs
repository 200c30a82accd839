/*
 * Resource dictionary whose entries come from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Navigation.Themes {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LightTheme : ResourceDictionary {
        public LightTheme() {
            // Loads the XAML resources; without it the dictionary stays empty.
            InitializeComponent();
        }
    }
}
