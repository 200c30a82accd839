/*
 * A resource dictionary whose constructor loads its resources from the paired XAML through
 * InitializeComponent.
 */
#pragma warning disable 1591
using DevExpress.Core;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class LightTheme : Xamarin.Forms.ResourceDictionary
    {
        public LightTheme ()
        {
            InitializeComponent ();
        }
        
    }
}
