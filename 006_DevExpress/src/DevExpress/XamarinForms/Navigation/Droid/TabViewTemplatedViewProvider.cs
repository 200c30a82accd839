/*
 * Fills in the Android parts of the templated view provider: renderers are created with the stored
 * Context, and each one is wrapped in a RendererContainer so it can be used as a plain Android
 * view.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinForms.Navigation.Internal;
using Navigation.XF.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Navigation.Droid {
    class TabViewTemplatedViewProvider : DevExpress.XamarinForms.Core.TemplatedViewProviderBase<Android.Views.View, IVisualElementRenderer> {

         readonly Context context;
       
        public TabViewTemplatedViewProvider(Element parent, DataTemplate template, bool isContent, Context context) : base(parent, template, isContent) {
            this.context = context;
        }

        protected override IVisualElementRenderer CreateRenderer(VisualElement element) {
            // Creates the renderer for the element with the stored Context.
            return Platform.CreateRendererWithContext(element, context);
        }

        protected override Android.Views.View GetNativeView(IVisualElementRenderer renderer) {
            // Each call wraps the renderer in a new container, which also registers the renderer
            // with its element.
            return new RendererContainer(context, renderer);
        }
    }
}
