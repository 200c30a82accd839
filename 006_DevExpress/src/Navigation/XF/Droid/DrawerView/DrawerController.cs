/*
 * Binds a native DrawerView to a Forms IDrawer in both directions. The constructor attaches the
 * provider's adapter, pushes every property declared on IDrawer through a name-based dispatcher,
 * then subscribes to native state changes so that a drawer opened or closed on the native side
 * updates IsDrawerOpened. Later changes arrive by name through UpdateElement and go through the
 * same dispatcher. Dispose unsubscribes, disposes the provider and detaches the adapter.
 */
using Navigation.XF.Droid.DrawerView;
using System;
using System.Reflection;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Droid;
using Com.Devexpress.Navigation.Navigationdrawer;
using Common = Com.Devexpress.Navigation.Common;
using Xamarin.Forms.Platform.Android;

namespace Navigation.XF.Droid.DrawerView {
    class DrawerController : IDisposable {
        readonly Com.Devexpress.Navigation.DrawerView nativeView;
        readonly IDrawer xfDrawer;
        readonly DrawerDataProvider dataProvider;

        /// <summary>
        /// Maps the Forms drawer behavior to a native transition; Split and any value without a
        /// case give Split.
        /// </summary>
        Transition convert(DrawerBehavior mode ) {
            switch (mode) {
                case DrawerBehavior.SlideOnTop:
                    return Transition.SlideOnTop;
                case DrawerBehavior.Push:
                    return Transition.Push;
                case DrawerBehavior.Reveal:
                    return Transition.Reveal;
                case DrawerBehavior.Split:
                default:
                    return Transition.Split;
            }
        }
        /// <summary>
        /// Maps the Forms drawer position to the native one; Left and any value without a case give
        /// Left.
        /// </summary>
        Common.Position convert(Position position) {
            switch (position) {
                case Position.Right:
                    return Common.Position.Right;
                case Position.Bottom:
                    return Common.Position.Bottom;
                case Position.Top:
                    return Common.Position.Top;
                case Position.Left:
                default:
                    return Common.Position.Left;
            }
        }
        internal DrawerController(Com.Devexpress.Navigation.DrawerView nativeDrawerView, IDrawer drawerView, DrawerDataProvider dataProvider) {
            this.nativeView = nativeDrawerView;
            this.dataProvider = dataProvider;
            this.xfDrawer = drawerView;
            // The adapter is attached before the initial pass, so the content set by the
            // dispatcher goes into a provider the view already uses.
            nativeDrawerView.Adapter = dataProvider.DataProvider;
            // DeclaredOnly limits the pass to properties declared on IDrawer; each name goes to
            // the dispatcher, and names with no case are ignored.
            PropertyInfo[] properties = typeof(IDrawer).GetProperties(
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

            foreach (var item in properties) {
                ApplySettings(drawerView, item.Name);
            }
            // The handler is attached only after the initial pass, so state events raised while
            // setting up are not written back to the element.
            nativeDrawerView.DrawerStateChanged += NativeDrawerView_DrawerStateChanged;
            
        }

        /// <summary>
        /// With the default null name no case matches, so nothing is applied.
        /// </summary>
        public void UpdateElement(string changedProperty = null) {
            ApplySettings(xfDrawer, changedProperty);
        }

        private void NativeDrawerView_DrawerStateChanged(object sender, Com.Devexpress.Navigation.DrawerView.DrawerStateChangedEventArgs e) {
            // P0 carries the native open state, which is copied into the Forms element.
            xfDrawer.IsDrawerOpened = e.P0;
        }

        /// <summary>
        /// Tries the content, shadow, size and common groups in order and returns true as soon as
        /// one claims the name, false if none does.
        /// </summary>
        bool ApplySettings(IDrawer drawer, string propertyName) {
            if (!ApplyContentProperties(drawer, propertyName) && !ApplyShadowProperties(drawer, propertyName) &&
                !ApplySizeProperties(drawer, propertyName) && !ApplyCommonSettings(drawer, propertyName))
                return false;
            return true;
        }

        bool ApplyContentProperties(IDrawer drawer, string propertyName) {
            switch (propertyName) {
                case nameof(drawer.DrawerContent):
                    dataProvider.SetDrawerContent(drawer.DrawerContent);
                    return true;
                case nameof(drawer.MainContent):
                    dataProvider.SetContent(drawer.MainContent);
                    return true;
                case nameof(drawer.DrawerHeaderContent):
                    dataProvider.SetDrawerHeaderContent(drawer.DrawerHeaderContent);
                    return true;
                case nameof(drawer.DrawerFooterContent):
                    dataProvider.SetDrawerFooterContent(drawer.DrawerFooterContent);
                    return true;
                default:
                    return false;
            }
        }
        bool ApplyCommonSettings(IDrawer drawer, string propertyName) {
            switch (propertyName) {
                case nameof(drawer.IsDrawerOpened):
                    nativeView.IsOpened = drawer.IsDrawerOpened;
                    return true;
                case nameof(drawer.DrawerBehavior):
                    nativeView.DrawerTransition = convert(drawer.DrawerBehavior);
                    return true;
                case nameof(drawer.DrawerPosition):
                    nativeView.DrawerPosition = convert(drawer.DrawerPosition);
                    return true;
                case nameof(drawer.DrawerBackgroundColor):
                    // Forms colors are converted to Android colors and passed to the native view
                    // as int values.
                    nativeView.DrawerBackgroundColor = (int)drawer.DrawerBackgroundColor.ToAndroid();
                    return true;
                case nameof(drawer.ScrimColor):
                    nativeView.ScrimColor = (int)drawer.ScrimColor.ToAndroid();
                    return true;
                case nameof(drawer.IsScrimEnabled):
                    nativeView.IsScrimEnabled = drawer.IsScrimEnabled;
                    return true;
                case nameof(drawer.AreGesturesEnabled):
                    nativeView.AreGesturesEnabled = drawer.AreGesturesEnabled;
                    return true;
                case nameof(drawer.BackgroundColor):
                    // The drawer's own background goes through the standard Android view call
                    // rather than a native drawer property.
                    nativeView.SetBackgroundColor(drawer.BackgroundColor.ToAndroid());
                    return true;
                default:
                    return false;
            }

        }
        bool ApplySizeProperties(IDrawer drawer, string propertyName) {
            switch (propertyName) {
                case nameof(drawer.DrawerHeight):
                case nameof(drawer.DrawerMinHeight):
                case nameof(drawer.DrawerMaxHeight):
                    // Any of the three names recomputes the whole size from the value and both
                    // limits, reusing the tab controller's conversion.
                    nativeView.DrawerHeight = TabController.ConvertGridLengthToTabSize(drawer.DrawerHeight, drawer.DrawerMinHeight, drawer.DrawerMaxHeight);
                    return true;
                case nameof(drawer.DrawerWidth):
                case nameof(drawer.DrawerMinWidth):
                case nameof(drawer.DrawerMaxWidth):
                    nativeView.DrawerWidth = TabController.ConvertGridLengthToTabSize(drawer.DrawerWidth, drawer.DrawerMinWidth, drawer.DrawerMaxWidth);
                    return true;
                case nameof(drawer.DrawerHeaderHeight):
                case nameof(drawer.DrawerHeaderMinHeight):
                case nameof(drawer.DrawerHeaderMaxHeight):
                    nativeView.DrawerHeaderContentHeight = TabController.ConvertGridLengthToTabSize(drawer.DrawerHeaderHeight, drawer.DrawerHeaderMinHeight, drawer.DrawerHeaderMaxHeight);
                    return true;
                case nameof(drawer.DrawerContentHeight):
                case nameof(drawer.DrawerContentMinHeight):
                case nameof(drawer.DrawerContentMaxHeight):
                    nativeView.DrawerContentHeight = TabController.ConvertGridLengthToTabSize(drawer.DrawerContentHeight, drawer.DrawerContentMinHeight, drawer.DrawerContentMaxHeight);
                    return true;
                case nameof(drawer.DrawerFooterHeight):
                case nameof(drawer.DrawerFooterMinHeight):
                case nameof(drawer.DrawerFooterMaxHeight):
                    nativeView.DrawerFooterContentHeight = TabController.ConvertGridLengthToTabSize(drawer.DrawerFooterHeight, drawer.DrawerFooterMinHeight, drawer.DrawerFooterMaxHeight);
                    return true;
                default:
                    return false;
            }
        }
       
        bool ApplyShadowProperties(IDrawer drawer, string propertyName) {
            switch (propertyName) {
                case nameof(drawer.DrawerShadowColor):
                    nativeView.DrawerShadowColor = (int)drawer.DrawerShadowColor.ToAndroid();
                    return true;
                case nameof(drawer.DrawerShadowRadius):
                    // Shadow sizes are cast from double to float for the native view.
                    nativeView.DrawerShadowRadius = (float)drawer.DrawerShadowRadius;
                    return true;
                case nameof(drawer.DrawerShadowHeight):
                    nativeView.DrawerShadowHeight = (float)drawer.DrawerShadowHeight;
                    return true;
                case nameof(drawer.IsDrawerShadowVisible):
                    nativeView.IsDrawerShadowVisible = drawer.IsDrawerShadowVisible;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Unsubscribes from native state changes first, so no further state reaches the element,
        /// then disposes the provider and clears the native adapter.
        /// </summary>
        public void Dispose()
        {
            if(nativeView != null)
            {
                nativeView.DrawerStateChanged -= NativeDrawerView_DrawerStateChanged;
            }
            if(dataProvider != null)
            {
                dataProvider.Dispose();
                if (nativeView != null)
                    nativeView.Adapter = null;
            }
        }
    }
}
