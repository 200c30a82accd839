/*
 * Resource dictionary whose entries are loaded from its paired XAML markup on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class DataFormStyles : global::Xamarin.Forms.ResourceDictionary {
        
        public DataFormStyles() {
            // Fills this dictionary with the resources declared in the XAML.
            this.InitializeComponent();
        }
    }
}
