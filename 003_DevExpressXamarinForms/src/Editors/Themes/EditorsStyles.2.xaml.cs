using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DevExpress.XamarinForms.Editors.Themes {
	public partial class EditorsStyles : ResourceDictionary {
	}
}
