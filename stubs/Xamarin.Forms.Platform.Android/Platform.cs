// Stand-in for the Xamarin.Forms Android platform's Platform (the host): renderers are made through
// the package's Registrar and kept on their elements; an element with a renderer is enabled on the
// platform, so Xamarin.Forms asks it for its native size.
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android {
    public class Platform {
        static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null,
            propertyChanged: (bindable, oldValue, newValue) => ((VisualElement)bindable).IsPlatformEnabled = newValue != null);

        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context) {
            IVisualElementRenderer renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context) ?? new DefaultRenderer(context);
            renderer.SetElement(element);
            return renderer;
        }

        public static IVisualElementRenderer GetRenderer(VisualElement element) {
            return (IVisualElementRenderer)element.GetValue(RendererProperty);
        }

        public static void SetRenderer(VisualElement element, IVisualElementRenderer value) {
            element.SetValue(RendererProperty, value);
        }
    }
}
