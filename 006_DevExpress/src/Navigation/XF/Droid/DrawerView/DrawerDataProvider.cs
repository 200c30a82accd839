using System;
using Android.Content;
using Com.Devexpress.Navigation.Navigationdrawer;
using DevExpress.XamarinForms.Navigation.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Navigation.XF.Droid.DrawerView {
    /// <summary>
    /// Holds the native drawer's adapter (DataProvider) and hands it the drawer's contents, each shown by
    /// its own renderer in a RendererContainer; a content set to null takes its part out of the drawer.
    /// </summary>
    class DrawerDataProvider : IDisposable {
        readonly Context context;

        public DrawerDataProvider(Context context, Element drawer) {
            this.context = context;
        }

        public DrawerViewAdapter DataProvider { get; } = new DrawerViewAdapter();

        public void SetContent(View content) {
            DataProvider.SetMainContent(CreateNativeView(content));
        }
        public void SetDrawerContent(View content) {
            DataProvider.SetDrawerContent(CreateNativeView(content));
        }
        public void SetDrawerHeaderContent(View content) {
            DataProvider.SetDrawerHeaderContent(CreateNativeView(content));
        }
        public void SetDrawerFooterContent(View content) {
            DataProvider.SetDrawerFooterContent(CreateNativeView(content));
        }

        Android.Views.View CreateNativeView(View content) {
            return content == null ? null : new RendererContainer(context, Platform.CreateRendererWithContext(content, context));
        }

        /// <summary>
        /// The native drawer stops listening to the adapter; a second call finds no listener left.
        /// </summary>
        public void Dispose() {
            DataProvider.ClearContentChangedListener();
        }
    }
}
