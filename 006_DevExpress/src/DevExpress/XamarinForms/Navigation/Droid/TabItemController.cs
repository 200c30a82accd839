/*
 * Keeps the native header model of one tab item in step with a Forms TabItem, matching each
 * changed property by name to a setting on the cached native header. Initial setup and later
 * change notifications go through one name-based dispatcher, which tries content, layout, size,
 * appearance and selected-appearance groups in that order and stops at the first that claims the
 * name. Changing Content or HeaderContent after setup drops the matching cached native object
 * instead of editing it, while a new header icon is converted in the background and set later. A
 * small extension maps NaN doubles to -1f for native size settings.
 */
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Com.Devexpress.Navigation.Common;
using Com.Devexpress.Navigation.Tabs.Models;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Navigation.Internal;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Common = Com.Devexpress.Navigation.Common;

namespace DevExpress.XamarinForms.Navigation.Droid {
    public class TabItemController : TabItemController<HeaderItemModel, Android.Views.View> {

        /// <summary>
        /// Maps the Forms header icon position to the native enum by name; a value without a case
        /// falls back to Default.
        /// </summary>
        public static Common.Position convert(Position headerIconPosition) {
            switch (headerIconPosition) {
                case Position.Default:
                    return Common.Position.Default;
                case Position.Top:
                    return Common.Position.Top;
                case Position.Bottom:
                    return Common.Position.Bottom;
                case Position.Left:
                    return Common.Position.Left;
                case Position.Right:
                    return Common.Position.Right;
            }
            return Common.Position.Default;
        }

        /// <summary>
        /// Maps the Forms set of visible header elements to the native enum; a value without a case
        /// falls back to Default.
        /// </summary>
        public static Common.HeaderElements convert(HeaderElements headerVisibleElements) {
            switch (headerVisibleElements) {
                case HeaderElements.Default:
                    return Common.HeaderElements.Default;
                case HeaderElements.Text:
                    return Common.HeaderElements.Text;
                case HeaderElements.Icon:
                    return Common.HeaderElements.Icon;
                case HeaderElements.TextAndIcon:
                    return Common.HeaderElements.TextAndIcon;
            }
            return Common.HeaderElements.Default;
        }

        public TabItemController(TabItem tabItem) : base(tabItem) {
        }
        /// <summary>
        /// The argument is only checked for null; every property then goes through the dispatcher
        /// with isInit true, so the Content and HeaderContent cases keep the caches during setup.
        /// </summary>
        protected override void ApplySettings(HeaderItemModel cachedNativeHeader) {
            if (cachedNativeHeader == null) return;

            // DeclaredOnly limits the pass to properties declared on TabItem itself, leaving out
            // inherited ones; names with no case are ignored by the dispatcher.
            PropertyInfo[] properties = typeof(TabItem).GetProperties(
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

            foreach (var item in properties) {
                ApplySettings(xfTabItem, item.Name, true);
            }
        }
        /// <summary>
        /// Returns true when the name belongs to the content group; isInit tells setup apart from a
        /// later change.
        /// </summary>
        bool ApplyContentProperties(TabItem tabItem, string propertyName, bool isInit) {
            switch (propertyName) {
                case nameof(TabItem.Content):
                    // After setup a new Content drops the cached native view so it is built again
                    // from the new content.
                    if (!isInit) CachedNativeView = null;
                    return true;
                case nameof(TabItem.HeaderContent):
                    if (!isInit) CachedNativeHeader = null;
                    return true;
                case nameof(TabItem.HeaderText):
                    CachedNativeHeader.Text = tabItem.GetHeaderText();
                    return true;
                case nameof(TabItem.HeaderIcon):

                    Android.Graphics.Drawables.Drawable headerIconDrawable = null;
                    // The header and icon source are captured now, before the background work
                    // starts, so the main-thread check can compare them with the current ones.
                    HeaderItemModel header = CachedNativeHeader;
                    ImageSource headerIcon = tabItem.GetHeaderIcon();
                    // The icon is converted off the UI thread, and the native header is set back
                    // on the main thread. Nothing awaits this work, so the method returns before
                    // the icon is in place; it is dropped if the header or the icon has changed
                    // (or the controller is disposed) meanwhile.
                    Task.Factory.StartNew(async () => {
                        headerIconDrawable = await headerIcon.ToDrawableAsync();
                        Device.BeginInvokeOnMainThread(() => {
                            if (CachedNativeHeader == header && tabItem.GetHeaderIcon() == headerIcon)
                                header.Icon = headerIconDrawable;
                        });
                    }).ConfigureAwait(false);
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Returns true for header layout names; these cases write to the native header without a
        /// null check, which the dispatcher's early return covers.
        /// </summary>
        bool ApplyLayoutProperties(TabItem tabItem, string propertyName) {
            switch (propertyName) {
                case nameof(tabItem.HeaderVisibleElements):
                    CachedNativeHeader.HeaderVisibleElements = convert(tabItem.HeaderVisibleElements);
                    return true;
                case nameof(tabItem.HeaderIconPosition):
                    CachedNativeHeader.HeaderIconPosition = convert(tabItem.HeaderIconPosition);
                    return true;
                case nameof(tabItem.HeaderIconSpacing):
                    // NaN marks the spacing as unset, so the native default is restored rather
                    // than a NaN cast to float being passed on.
                    if (double.IsNaN(tabItem.HeaderIconSpacing))
                        CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderIconSpacing();
                    else
                        CachedNativeHeader.HeaderItemAppearance.ItemHeaderIconSpacing = (float)tabItem.HeaderIconSpacing;
                    return true;
                case nameof(tabItem.HeaderPadding):
                    // A thickness of all NaN marks the padding as unset and clears the native
                    // padding; any other value is converted by the tab controller.
                    if (tabItem.HeaderPadding == new Thickness(double.NaN))
                        CachedNativeHeader.HeaderItemAppearance.ItemHeaderPadding = null;
                    else
                        CachedNativeHeader.HeaderItemAppearance.ItemHeaderPadding = TabController.ConvertThicknessToPadding(tabItem.HeaderPadding);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Any of the six height names, or the six width names, recomputes the whole size from the
        /// current value and both limits.
        /// </summary>
        bool ApplySizeProperties(TabItem tabItem, string propertyName) {
            switch (propertyName) {
                case nameof(TabItem.HeaderHeight):
                case nameof(TabItem.HeaderMaxHeight):
                case nameof(TabItem.HeaderMinHeight):
                case nameof(TabItem.ActualHeaderHeight):
                case nameof(TabItem.ActualHeaderMaxHeight):
                case nameof(TabItem.ActualHeaderMinHeight):
                    // Only a default HeaderHeight with both actual limits NaN clears the native
                    // height; for example, a default height with ActualHeaderMinHeight 40 still
                    // goes through the conversion with a minimum of 40.
                    if (tabItem.HeaderHeight.IsDefault && double.IsNaN(tabItem.ActualHeaderMinHeight) && double.IsNaN(tabItem.ActualHeaderMaxHeight))
                        CachedNativeHeader.SetHeaderHeight(null);
                    else
                        CachedNativeHeader.SetHeaderHeight(TabController.ConvertGridLengthToTabSize(tabItem.ActualHeaderHeight, tabItem.ActualHeaderMinHeight, tabItem.ActualHeaderMaxHeight));
                    return true;
                case nameof(TabItem.HeaderWidth):
                case nameof(TabItem.HeaderMaxWidth):
                case nameof(TabItem.HeaderMinWidth):
                case nameof(TabItem.ActualHeaderWidth):
                case nameof(TabItem.ActualHeaderMaxWidth):
                case nameof(TabItem.ActualHeaderMinWidth):
                    if (tabItem.HeaderWidth.IsDefault && double.IsNaN(tabItem.ActualHeaderMinWidth) && double.IsNaN(tabItem.ActualHeaderMaxWidth))
                        CachedNativeHeader.SetHeaderWidth(null);
                    else
                        CachedNativeHeader.SetHeaderWidth(TabController.ConvertGridLengthToTabSize(tabItem.ActualHeaderWidth, tabItem.ActualHeaderMinWidth, tabItem.ActualHeaderMaxWidth));
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true for header text, icon and font names; the color cases skip the write when
        /// no native header exists.
        /// </summary>
        bool ApplyAppearanceProperties(TabItem tabItem, string propertyName) {
            switch (propertyName) {
                case nameof(TabItem.HeaderTextColor):
                    // Color.Default means unset and restores the native color; any other color is
                    // converted to an Android color and passed as its int value.
                    if (CachedNativeHeader != null)
                        if (tabItem.HeaderTextColor == Xamarin.Forms.Color.Default)
                            CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderColor();
                        else
                            CachedNativeHeader.HeaderItemAppearance.ItemHeaderColor = (int)tabItem.HeaderTextColor.ToAndroid();
                    return true;
                case nameof(TabItem.HeaderIconColor):
                    if (CachedNativeHeader != null)
                        if (tabItem.HeaderIconColor == Xamarin.Forms.Color.Default)
                            CachedNativeHeader.HeaderItemAppearance.ResetIconColor();
                        else
                            CachedNativeHeader.HeaderItemAppearance.IconColor = (int)tabItem.HeaderIconColor.ToAndroid();
                    return true;
                case nameof(TabItem.HeaderIconSpacing):
                    if (CachedNativeHeader != null)
                        if (double.IsNaN(tabItem.HeaderIconSpacing))
                            CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderIconSpacing();
                        else
                            CachedNativeHeader.HeaderItemAppearance.ItemHeaderIconSpacing = (float)tabItem.HeaderIconSpacing;
                    return true;
                case nameof(TabItem.HeaderFontAttributes):
                case nameof(TabItem.HeaderFontSize):
                case nameof(TabItem.HeaderFontFamily):
                    // Any one of the three font names rebuilds both the typeface and the size; the
                    // font is reset only when there are no attributes and no family.
                    if (tabItem.HeaderFontAttributes == FontAttributes.None && tabItem.HeaderFontFamily == null)
                        CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderFont();
                    else
                        CachedNativeHeader.HeaderItemAppearance.ItemHeaderFont = FontBuilder.CreateFont(tabItem.HeaderFontAttributes, tabItem.HeaderFontFamily, tabItem.HeaderFontSize).ToTypeface();
                    // A negative size resets the native size; NaN fails the comparison and reaches
                    // ToFloat, which turns it into -1f.
                    if (tabItem.HeaderFontSize < 0)
                        CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderFontSize();
                    else
                        CachedNativeHeader.HeaderItemAppearance.ItemHeaderFontSize = tabItem.HeaderFontSize.ToFloat();
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Returns true for the colors of the selected header; Color.Default restores each native
        /// default.
        /// </summary>
        bool ApplySelectedAppearanceProperties(TabItem tabItem, string propertyName) {
            switch (propertyName) {
                case nameof(TabItem.SelectedHeaderIconColor):
                    if (CachedNativeHeader != null)
                        if (tabItem.SelectedHeaderIconColor == Xamarin.Forms.Color.Default)
                            CachedNativeHeader.HeaderItemAppearance.ResetSelectedIconColor();
                        else
                            CachedNativeHeader.HeaderItemAppearance.SelectedIconColor = (int)tabItem.SelectedHeaderIconColor.ToAndroid();
                    return true;
                case nameof(TabItem.SelectedHeaderBackgroundColor):
                    if (CachedNativeHeader != null)
                        if (tabItem.SelectedHeaderBackgroundColor == Xamarin.Forms.Color.Default)
                            CachedNativeHeader.HeaderItemAppearance.ResetSelectedItemHeaderBackgroundColor();
                        else
                            CachedNativeHeader.HeaderItemAppearance.SelectedItemHeaderBackgroundColor = (int)tabItem.SelectedHeaderBackgroundColor.ToAndroid();
                    return true;
                case nameof(TabItem.SelectedHeaderTextColor):
                    if (CachedNativeHeader != null)
                        if (tabItem.SelectedHeaderTextColor == Xamarin.Forms.Color.Default)
                            CachedNativeHeader.HeaderItemAppearance.ResetSelectedItemHeaderColor();
                        else
                            CachedNativeHeader.HeaderItemAppearance.SelectedItemHeaderColor = (int)tabItem.SelectedHeaderTextColor.ToAndroid();
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Change notifications from anything other than a TabItem are ignored; real changes pass
        /// isInit false so content changes drop the caches.
        /// </summary>
        protected override void TabItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
            TabItem tabItem = sender as TabItem;
            if (tabItem == null) return;
            ApplySettings(tabItem, e.PropertyName, false);
        }
        void ApplySettings(TabItem tabItem, string propertyName, bool isInit) {
            // Without a native header only Content gets through, so the view cache can still be
            // cleared; every other name, HeaderContent included, is skipped until a header exists.
            if (CachedNativeHeader == null && propertyName != nameof(tabItem.Content))
                return;
            // The || chain stops at the first group that claims the name, so the group order
            // decides which case handles a name present in two groups, as HeaderIconSpacing is in
            // the layout and appearance groups.
            bool hasPropertyChanged = ApplyContentProperties(tabItem, propertyName, isInit) ||
                    ApplyLayoutProperties(tabItem, propertyName) ||
                    ApplySizeProperties(tabItem, propertyName) ||
                    ApplyAppearanceProperties(tabItem, propertyName) ||
                    ApplySelectedAppearanceProperties(tabItem, propertyName);
        }
        /// <summary>
        /// Disposes and clears the cached native view and header before the base cleanup runs.
        /// </summary>
        public override void Dispose() {
            if (CachedNativeView != null) {
                CachedNativeView?.Dispose();
                CachedNativeView = null;
            }
            if (CachedNativeHeader != null) {
                CachedNativeHeader?.Dispose();
                CachedNativeHeader = null;
            }
            base.Dispose();
        }
    }
    static class SettingsExtensions {
        /// <summary>
        /// NaN becomes -1f for the native side; any other value is just cast, so 14.0 becomes 14f.
        /// </summary>
        public static float ToFloat(this double value) {
            if (double.IsNaN(value)) return -1f;
            else return (float)value;
        }
    }
}
