using System.ComponentModel;
using Android.Content;
using Navigation.XF.Droid;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Navigation.TabPage), typeof(DevExpress.XamarinForms.Navigation.Droid.TabPageRenderer))]

namespace DevExpress.XamarinForms.Navigation.Droid {
    /// <summary>
    /// Hosts the native TabControl for a TabPage, as TabViewRenderer does for a TabView; the data
    /// provider hands the control its pages as fragments.
    /// </summary>
    public class TabPageRenderer : VisualElementRenderer<TabPage> {
        /// <summary>
        /// One native control is created per renderer and kept across element changes. Only the
        /// controller and the data provider are built per element.
        /// </summary>
        readonly Com.Devexpress.Navigation.TabControl tabControl;
        TabViewDataProvider dataProvider;
        TabController tabController;

        public TabPageRenderer(Context context) : base(context) {
            tabControl = new Com.Devexpress.Navigation.TabControl(context);
            AddView(tabControl);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TabPage> e) {
            base.OnElementChanged(e);
            // Releasing first stops the previous element's controller and provider from driving
            // the control. When NewElement is null, the control is left released.
            Release();
            if(e.NewElement != null) {
                dataProvider = new TabViewDataProvider(Context, e.NewElement);
                tabController = new TabController(tabControl, e.NewElement, dataProvider);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            tabController?.UpdateControll(e.PropertyName);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b) {
            // The child is laid out in the renderer's own coordinates. With l=10 and r=310 it gets
            // a width of 300 starting at 0.
            tabControl.Layout(0, 0, r - l, b - t);
        }

        void Release() {
            // The controller is disposed before the adapter is cleared and the provider is
            // disposed.
            tabController?.Dispose();
            tabControl.Adapter = null;
            dataProvider?.Dispose();
            dataProvider = null;
        }

        protected override void Dispose(bool disposing) {
            if(disposing)
                Release();
            base.Dispose(disposing);
        }
    }
}
