// Stand-in for the Xamarin.Forms Android platform's platform services (the host): what
// Xamarin.Forms asks of the device through Device.PlatformServices, answered on this process.
// The calling thread plays the Android main thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android {
    public class PlatformServices : IPlatformServices {
        static readonly Dictionary<NamedSize, double> namedSizes = new Dictionary<NamedSize, double> {
            { NamedSize.Default, 14 }, { NamedSize.Micro, 10 }, { NamedSize.Small, 14 }, { NamedSize.Medium, 17 },
            { NamedSize.Large, 22 }, { NamedSize.Body, 16 }, { NamedSize.Header, 96 }, { NamedSize.Title, 24 },
            { NamedSize.Subtitle, 16 }, { NamedSize.Caption, 12 }
        };

        public bool IsInvokeRequired { get { return false; } }
        /// <summary>
        /// Always Light here, while the platform reads the theme from the device's configuration.
        /// </summary>
        public OSAppTheme RequestedTheme { get { return OSAppTheme.Light; } }
        public string RuntimePlatform { get { return Device.Android; } }

        public void BeginInvokeOnMainThread(Action action) {
            action();
        }

        public Ticker CreateTicker() {
            return new TimerTicker();
        }

        public Assembly[] GetAssemblies() {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input) {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input) {
            using(var md5 = MD5.Create()) {
                var hash = new StringBuilder();
                foreach(byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(input)))
                    hash.Append(b.ToString("x2"));
                return hash.ToString();
            }
        }

        /// <summary>
        /// Ignores the element type and useOldSizes and returns fixed sizes; on the platform, the
        /// sizes depend on both.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) {
            return namedSizes[size];
        }

        /// <summary>
        /// Always the default colour, where the platform looks the name up among Android's colours.
        /// </summary>
        public Color GetNamedColor(string name) {
            return Color.Default;
        }

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) {
            using(var client = new HttpClient()) {
                HttpResponseMessage response = await client.GetAsync(uri, cancellationToken).ConfigureAwait(false);
                return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
            }
        }

        public IIsolatedStorageFile GetUserStoreForApplication() {
            throw new NotSupportedException("The host stand-in has no isolated storage.");
        }

        /// <summary>
        /// Does nothing, while the platform opens the URI through an intent.
        /// </summary>
        public void OpenUriAction(Uri uri) {
        }

        public void QuitApplication() {
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback) {
            Timer timer = null;
            // The callback runs on a thread-pool thread rather than being posted to the main
            // thread as on the platform.
            timer = new Timer(state => {
                if(!callback())
                    timer.Dispose();
            }, null, interval, interval);
        }

        /// <summary>
        /// A view with a renderer is measured by it, in pixels of its context; one without takes
        /// its size requests.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) {
            IVisualElementRenderer renderer = Platform.GetRenderer(view);
            if(renderer == null)
                return new SizeRequest(new Size(Math.Max(0, view.WidthRequest), Math.Max(0, view.HeightRequest)));
            global::Android.Content.Context context = renderer.View.Context;
            SizeRequest size = renderer.GetDesiredSize(MeasureSpec(context, widthConstraint), MeasureSpec(context, heightConstraint));
            return new SizeRequest(new Size(context.FromPixels(size.Request.Width), context.FromPixels(size.Request.Height)));
        }

        static int MeasureSpec(global::Android.Content.Context context, double constraint) {
            return double.IsPositiveInfinity(constraint)
                ? global::Android.Views.View.MeasureSpec.MakeMeasureSpec(0, global::Android.Views.MeasureSpecMode.Unspecified)
                : global::Android.Views.View.MeasureSpec.MakeMeasureSpec((int)context.ToPixels(constraint), global::Android.Views.MeasureSpecMode.AtMost);
        }

        class TimerTicker : Ticker {
            Timer timer;

            protected override void EnableTimer() {
                timer = new Timer(state => SendSignals(), null, 16, 16);
            }

            protected override void DisableTimer() {
                timer?.Dispose();
                timer = null;
            }
        }
    }

    /// <summary>
    /// The device's system resources, which Application merges into its own; the stand-in has none.
    /// </summary>
    public class SystemResourcesProvider : ISystemResourcesProvider {
        public IResourceDictionary GetSystemResources() {
            return new ResourceDictionary();
        }
    }
}
