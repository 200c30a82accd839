/*
 * Code-behind whose constructor loads this class's compiled XAML markup.
 */
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Editors.Themes {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DarkTheme {
        public DarkTheme() {
            // Skipping this leaves markup-declared content unloaded.
            InitializeComponent();
        }
    }
}
