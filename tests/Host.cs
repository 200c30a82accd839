using Xamarin.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
    /// <summary>
    /// Plays the host app: Xamarin.Forms started on the platform stand-in, with one Application
    /// whose resources the themes are merged into.
    /// </summary>
    static class Host {
        static bool started;

        public static Application Start() {
            if(!started) {
                started = true;
                // Loads the renderers' assemblies, so that Forms.Init registers their renderers.
                _ = typeof(DevExpress.XamarinForms.Editors.Android.DisplayTextProvider).Assembly;
                _ = typeof(DevExpress.XamarinForms.Navigation.Droid.TabViewRenderer).Assembly;
                Xamarin.Forms.Forms.Init(new Android.App.Activity(), null);
            }
            if(Application.Current == null)
                Application.Current = new Application();
            return Application.Current;
        }
    }
}
