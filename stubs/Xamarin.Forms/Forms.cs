// Stand-in for the Xamarin.Forms Android platform's Forms.Init and ExportRendererAttribute (the
// host): Init puts Xamarin.Forms on the platform services stand-in and registers the platform's page
// renderer and the renderers (ExportRenderer) and dependencies (Dependency) of the loaded assemblies
// through the package's own Registrar.
using System;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms {
    public static class Forms {
        public static void Init(Context activity, Bundle bundle) {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.Registered.Register(typeof(Page), typeof(PageRenderer));
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) {
        }
    }
}
