/*
 * Android renderer registered for TabView; it wraps a native TabControl and hands the Forms
 * element to a data provider and a TabController, which do the syncing. When the element changes,
 * the old provider and controller are disposed and the adapter is detached before new ones are
 * built for the new element. Property changes raised by the TabView are forwarded to the
 * controller by name. Disposal repeats the same teardown.
 */
using Android.Content;
using Com.Devexpress.Navigation.Tabcontrol;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Droid;
using Navigation.XF.Droid;
using System.ComponentModel;
using TabView = DevExpress.XamarinForms.Navigation.TabView;

[assembly: Xamarin.Forms.ExportRenderer(typeof(TabView), typeof(TabViewRenderer))]

namespace DevExpress.XamarinForms.Navigation.Droid {
    public class TabViewRenderer : Xamarin.Forms.Platform.Android.ViewRenderer<TabView, Com.Devexpress.Navigation.TabControl> {

        TabViewDataProvider dataProvider;
        TabController tabController;

        public TabViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<TabView> e) {
            base.OnElementChanged(e);

            // The old element's provider and controller are disposed first, and the adapter is
            // cleared so the native control stops reading from the disposed provider.
            if (e.OldElement != null) {
                if (dataProvider != null) {
                    dataProvider.Dispose();
                    dataProvider = null;
                }
                tabController?.Dispose();
                if (Control != null)
                    Control.Adapter = null;
            }
            // A native control is created only once; a later element swap keeps the existing
            // control and builds a new provider and controller for the new element.
            if(e.NewElement != null) {
                if(Control == null)
                    SetNativeControl(new Com.Devexpress.Navigation.TabControl(Context));
                dataProvider = new TabViewDataProvider(Context, e.NewElement);
                tabController = new TabController(Control, e.NewElement, dataProvider);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            // Only changes raised by the TabView itself are forwarded, passing the property name
            // on to the controller.
            if (sender is TabView) {
                tabController?.UpdateControll(e.PropertyName);
            }
        }

        protected override void Dispose(bool disposing) {
            // The teardown runs only while a provider exists, so a second disposal skips it; the
            // controller is disposed only inside this branch.
            if (disposing && dataProvider != null) {
                dataProvider.Dispose();
                dataProvider = null;
                tabController?.Dispose();
                if (Control != null) {
                    Control.Adapter = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
