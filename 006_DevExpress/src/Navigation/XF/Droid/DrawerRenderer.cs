/*
 * Android renderer registered for DrawerView; it wraps a native DrawerView and leaves property
 * syncing to a DrawerDataProvider and a DrawerController. When the element is swapped, the old
 * provider and controller are disposed and the adapter is cleared before new ones are built for
 * the new element. Property changes raised by the drawer element reach the controller by name, and
 * disposal repeats the same teardown.
 */
using Android.Content;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Droid;
using Navigation.XF.Droid;
using Navigation.XF.Droid.DrawerView;
using System.ComponentModel;
using Com.Devexpress.Navigation;
using Xamarin.Forms.Platform.Android;
using DrawerView = DevExpress.XamarinForms.Navigation.DrawerView;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DrawerView), typeof(DrawerRenderer))]

namespace Navigation.XF.Droid {
    public class DrawerRenderer : ViewRenderer<DevExpress.XamarinForms.Navigation.DrawerView, Com.Devexpress.Navigation.DrawerView> {
        DrawerDataProvider dataProvider;
        DrawerController controller;

        public DrawerRenderer(Context context) : base(context) { }


        protected override void OnElementChanged(ElementChangedEventArgs<DevExpress.XamarinForms.Navigation.DrawerView> e) {
            base.OnElementChanged(e);

            if (e.OldElement != null) {
                // Tears down what was built for the old element; clearing the adapter stops the
                // native view reading from the disposed provider.
                dataProvider?.Dispose();
                dataProvider = null;
                controller?.Dispose();
                if (Control != null)
                    Control.Adapter = null;
            }
            // A native control is created only once; when the element is swapped later, the
            // existing control is kept and a new provider and controller are built for it.
            if (e.NewElement != null) {
                if (Control == null)
                    SetNativeControl(new Com.Devexpress.Navigation.DrawerView(Context));
                dataProvider= new DrawerDataProvider(Context , e.NewElement);
                
                // The controller attaches the provider's adapter and pushes every drawer property
                // to the native view when it is built.
                controller = new DrawerController(Control, e.NewElement, dataProvider);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            // Only changes raised by the drawer element are forwarded, with the property name
            // passed on to the controller.
            if (sender is DevExpress.XamarinForms.Navigation.DrawerView) {
                controller?.UpdateElement(e.PropertyName);
            }
        }
        protected override void Dispose(bool disposing) {
            // The teardown runs only while a provider exists, so disposing twice skips it the
            // second time; the controller is disposed inside this branch only.
            if (disposing && dataProvider != null) {
                dataProvider.Dispose();
                dataProvider = null;
                controller?.Dispose();
                if(Control != null) {
                    Control.Adapter = null;
                }
            }
            base.Dispose(disposing);
        }
        
    }
}
