using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Editors.Themes {
    [XamlFilePath("Themes/EditorsStyles.xaml")]
    public partial class EditorsStyles : ResourceDictionary {
        public EditorsStyles() {
            // Loads the styles from the paired XAML; without it the dictionary stays empty.
            InitializeComponent();
        }
    }
}
