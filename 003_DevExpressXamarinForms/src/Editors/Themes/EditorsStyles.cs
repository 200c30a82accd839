using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Editors.Themes {
    [XamlFilePath("Themes/EditorsStyles.xaml")]
    public partial class EditorsStyles : ResourceDictionary {
        public EditorsStyles() {
            // Builds the resources and styles in code; without it the dictionary stays empty.
            InitializeComponent();
        }
    }
}
