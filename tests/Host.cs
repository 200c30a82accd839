using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
    /// <summary>
    /// Plays the host app: Xamarin.Forms on the platform stand-in, with one Application whose
    /// resources the themes are merged into.
    /// </summary>
    static class Host {
        static bool started;

        public static Application Start() {
            // The stand-in's main thread has no synchronization context. Without this, xunit's
            // would wait on the templated-parent bindings of the editor styles, which Xamarin.Forms
            // resolves asynchronously and which never resolve outside a control template.
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            if(!started) {
                started = true;
                Device.PlatformServices = new PlatformServices();
                DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            }
            if(Application.Current == null)
                Application.Current = new Application();
            return Application.Current;
        }
    }
}
