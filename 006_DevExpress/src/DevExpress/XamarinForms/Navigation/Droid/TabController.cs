/*
 * Keeps a native tab control in step with an `ITabs` model in both directions. The constructor
 * first replays every public instance property declared on `ITabs` through `ApplySettings`. It
 * then subscribes to the native selection and tap events and hands the data adapter to the native
 * control. After that, `UpdateControll` re-applies one changed property by name. `ApplySettings`
 * tries a chain of grouped switch methods and stops at the first that recognizes the name. A
 * native selection is written back into the model while `updateFromNative` is set, and `Dispose`
 * detaches the two event handlers.
 */
using System;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DevExpress.XamarinForms.Navigation.Internal;
using Android.Graphics.Drawables;
using Java.Interop;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Navigation.XF.Droid;

namespace DevExpress.XamarinForms.Navigation.Droid {
	class TabController : IDisposable {

		/// <summary>
		/// The native control that receives every setting; never reassigned after construction.
		/// </summary>
		readonly Com.Devexpress.Navigation.TabControl tabControl;
		/// <summary>
		/// The cross-platform model that settings are read from and that native selection is
		/// written back to.
		/// </summary>
		readonly ITabs xfTabControl;
		/// <summary>
		/// True only while `NativeTabControlTabItemSelected` writes the selection back; in that
		/// window `ApplySettings` ignores every property, so a change raised by that write-back is
		/// not pushed to the native control again.
		/// </summary>
		bool updateFromNative;

		/// <summary>
		/// Copies each side of the thickness into the native padding as a float, with no unit
		/// conversion.
		/// </summary>
		public static Com.Devexpress.Navigation.Tabs.Models.Padding ConvertThicknessToPadding(Thickness thickness) {
			Com.Devexpress.Navigation.Tabs.Models.Padding padding = new Com.Devexpress.Navigation.Tabs.Models.Padding();
			padding.Left = (float)thickness.Left;
			padding.Top = (float)thickness.Top;
			padding.Right = (float)thickness.Right;
			padding.Bottom = (float)thickness.Bottom;
			return padding;
		}
		/// <summary>
		/// Packs the length value, the min and max bounds and the star/auto flags into one native
		/// size; min and max fall back to 0 when the caller omits them.
		/// </summary>
		internal static Com.Devexpress.Navigation.Tabs.Models.TabSize ConvertGridLengthToTabSize(TabItemLength gridLength, double MinValue = 0, double MaxValue = 0) {
			return new Com.Devexpress.Navigation.Tabs.Models.TabSize((float)gridLength.Value, MinValue.ToFloat(), MaxValue.ToFloat(), gridLength.IsStar, gridLength.IsAuto);
		}

		public TabController(Com.Devexpress.Navigation.TabControl nativeTabControl, ITabs tabView, TabViewDataProvider dataProvider) {
			this.tabControl = nativeTabControl;
			this.xfTabControl = tabView;
			// DeclaredOnly restricts the replay to properties declared on `ITabs` itself. Each
			// name takes the same path as a later change notification, and names that no Apply
			// method handles are skipped. This runs before the event handlers are attached, so a
			// native selection event raised while pushing `SelectedItemIndex` is not routed back
			// into the model.
			var properties = typeof(ITabs).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
			foreach(var info in properties)
				ApplySettings(tabView, info.Name);
			nativeTabControl.TabItemSelected += this.NativeTabControlTabItemSelected;
			nativeTabControl.TabItemTapped += this.NativeTabControlTabItemTapped;
			nativeTabControl.Adapter = dataProvider;
		}
		/// <summary>
		/// Entry point for single property changes; the name must match an `ITabs` member name
		/// exactly as nameof yields it, or nothing is applied.
		/// </summary>
		public void UpdateControll(string propertyName) {
			ApplySettings(xfTabControl, propertyName);
		}
		/// <summary>
		/// `e.P1` is the chosen index. The index is written first, then `SelectedItem`: with an
		/// `ItemsSource` it is the tab's `BindingContext` (the data object), otherwise the tab
		/// itself.
		/// </summary>
		void NativeTabControlTabItemSelected(object sender, Com.Devexpress.Navigation.TabControl.TabItemSelectedEventArgs e) {
			updateFromNative = true;
			xfTabControl.SelectedItemIndex = e.P1;
			if(xfTabControl.ItemsSource != null) {
				xfTabControl.SelectedItem = xfTabControl.GetTab(e.P1).BindingContext;
			} else {
				xfTabControl.SelectedItem = xfTabControl.GetTab(e.P1);
			}
			updateFromNative = false;
		}
		/// <summary>
		/// The value returned by `RaiseItemHeaderTapped` for tab `e.P0` becomes the native `Cancel`
		/// flag, so model-side handlers decide whether the tap proceeds.
		/// </summary>
		void NativeTabControlTabItemTapped(object sender, Com.Devexpress.Navigation.TabControl.TabItemTappedEventArgs e) {
			var tabs = xfTabControl;
			if(tabs == null) return;
			e.P1.Cancel = tabs.RaiseItemHeaderTapped(e.P0);
		}
		/// <summary>
		/// The || chain short-circuits, so the first group that returns true ends dispatch; a
		/// property name must be handled by exactly one group to take effect.
		/// </summary>
		void ApplySettings(ITabs tabView, string property) {
			if(updateFromNative) return;
			if(ApplySizeProperties(tabView, property) 
				|| ApplyShadowAppearanceProperties(tabView, property)
				|| ApplySelectedItemProperties(tabView, property)
				|| ApplyItemHeaderProperties(tabView, property)
				|| ApplyHeaderPanelProperties(tabView, property)
				|| ApplyTabControlProperties(tabView, property)) return;
		}
		/// <summary>
		/// Any of the three height (or width) names rebuilds the whole `TabSize` from all three
		/// current values. For example, changing only `ItemHeaderMaxHeight` still resends the
		/// current height and min. Tab items are then notified through
		/// `ApplyTabItemsParentProperties`.
		/// </summary>
		bool ApplySizeProperties(ITabs tabView, string property) {
			switch(property) {
				case nameof(tabView.ItemHeaderHeight):
				case nameof(tabView.ItemHeaderMaxHeight):
				case nameof(tabView.ItemHeaderMinHeight):
					tabControl.HeaderSettings.ItemHeaderHeight = ConvertGridLengthToTabSize(tabView.ItemHeaderHeight, tabView.ItemHeaderMinHeight, tabView.ItemHeaderMaxHeight);
					ApplyTabItemsParentProperties(tabView, property);
					return true;
				case nameof(tabView.ItemHeaderWidth):
				case nameof(tabView.ItemHeaderMaxWidth):
				case nameof(tabView.ItemHeaderMinWidth):
					tabControl.HeaderSettings.ItemHeaderWidth = ConvertGridLengthToTabSize(tabView.ItemHeaderWidth, tabView.ItemHeaderMinWidth, tabView.ItemHeaderMaxWidth);
					ApplyTabItemsParentProperties(tabView, property);
					return true;
				case nameof(tabView.HeaderPanelHeight):
					// An auto height is sent as -1; any other length sends its `Value`, e.g. 48
					// becomes 48f.
					tabControl.HeaderPanelHeight = tabView.HeaderPanelHeight.IsAuto ? -1 : (float)tabView.HeaderPanelHeight.Value;
					return true;
				case nameof(tabView.HeaderPanelMinHeight):
					tabControl.HeaderPanelMinHeight = (float)tabView.HeaderPanelMinHeight;
					return true;
				case nameof(tabView.HeaderPanelMaxHeight):
					tabControl.HeaderPanelMaxHeight = (float)tabView.HeaderPanelMaxHeight;
					return true;
				case nameof(tabView.HeaderPanelWidth):
					tabControl.HeaderPanelWidth = tabView.HeaderPanelWidth.IsAuto ? -1 : (float)tabView.HeaderPanelWidth.Value;
					return true;
				case nameof(tabView.HeaderPanelMinWidth):
					tabControl.HeaderPanelMinWidth = (float)tabView.HeaderPanelMinWidth;
					return true;
				case nameof(tabView.HeaderPanelMaxWidth):
					tabControl.HeaderPanelMaxWidth = (float)tabView.HeaderPanelMaxWidth;
					return true;
			}
			return false;
		}
		/// <summary>
		/// Maps the tab-level name to an item-level name through
		/// `TabItem.GetItemParentPropertyName`. When there is no mapping, nothing happens.
		/// Otherwise `PropertyChanged` is raised with that name on each tab, skipping null tabs, so
		/// listeners on every item learn of the change.
		/// </summary>
		void ApplyTabItemsParentProperties(ITabs tabView, string property) {
			var bindingProperty = TabItem.GetItemParentPropertyName(property);
			if(string.IsNullOrEmpty(bindingProperty))
				return;
			for(int i = 0; i < tabView.ItemsCount; i++)
				tabView.GetTab(i)?.RaisePropertyChanged(bindingProperty);
		}
		bool ApplyShadowAppearanceProperties(ITabs tabView, string property) {
			switch(property) {
				case nameof(tabView.HeaderPanelShadowHeight):
					tabControl.Appearance.HeaderPanelShadowHeight = (float)tabView.HeaderPanelShadowHeight;
					return true;
				case nameof(tabView.HeaderPanelShadowColor):
					// Colors are converted with `ToAndroid` and cast to the packed ARGB int the
					// native appearance takes; only the shadow's start color is set here.
					tabControl.Appearance.HeaderPanelShadowColorStart = (int)tabView.HeaderPanelShadowColor.ToAndroid();
					return true;
				case nameof(tabView.HeaderPanelShadowRadius):
					tabControl.Appearance.HeaderPanelShadowRadius = (int)tabView.HeaderPanelShadowRadius;
					return true;
				case nameof(tabView.IsHeaderPanelShadowVisible):
					tabControl.Appearance.HeaderPanelShadowVisibility = tabView.IsHeaderPanelShadowVisible;
					return true;
			}
			return false;
		}

		bool ApplySelectedItemProperties(ITabs tabView, string property) {
			switch(property) {
				case nameof(tabView.SelectedItem):
					// With an `ItemsSource`, items are compared to `SelectedItem` by reference,
					// and every match overwrites the index. For example, [a, b, a] with
					// `SelectedItem` a sets 0 and then 2. If nothing matches, the native index
					// keeps its previous value.
					if(tabView.ItemsSource != null) {
						int index = 0;
						foreach(var item in tabView.ItemsSource) {
							if(item == tabView.SelectedItem)
								tabControl.SelectedItemIndex = index;
							index++;
						}
					} else if(tabView.SelectedItem != null && tabView.SelectedItem is TabItem) {
						tabControl.SelectedItemIndex = tabView.GetIndex((TabItem)tabView.SelectedItem);
					} else {
						tabControl.SelectedItemIndex = -1;
					}
					return true;
				case nameof(tabView.SelectedItemIndex):
					tabControl.SelectedItemIndex = tabView.SelectedItemIndex;
					return true;
				case nameof(tabView.SelectedItemHeaderIconColor):
					tabControl.Appearance.HeaderItemAppearance.SelectedIconColor = (int)tabView.SelectedItemHeaderIconColor.ToAndroid();
					return true;
				case nameof(tabView.SelectedItemHeaderTextColor):
					tabControl.Appearance.HeaderItemAppearance.SelectedItemHeaderColor = (int)tabView.SelectedItemHeaderTextColor.ToAndroid();
					return true;
				case nameof(tabView.SelectedItemHeaderBackgroundColor):
					tabControl.Appearance.HeaderItemAppearance.SelectedItemHeaderBackgroundColor = (int)tabView.SelectedItemHeaderBackgroundColor.ToAndroid();
					return true;
				case nameof(tabView.SelectedItemIndicatorColor):
					tabControl.Appearance.HeaderIndicatorColor = (int)tabView.SelectedItemIndicatorColor.ToAndroid();
					return true;
				case nameof(tabView.SelectedItemIndicatorHeight):
					tabControl.Appearance.HeaderIndicatorHeight = (float)tabView.SelectedItemIndicatorHeight;
					return true;
				case nameof(tabView.IsSelectedItemIndicatorVisible):
					tabControl.Appearance.HeaderIndicatorVisibility = tabView.IsSelectedItemIndicatorVisible;
					return true;
			}
			return false;
		}
		bool ApplyItemHeaderProperties(ITabs tabView, string property) {
			switch(property) {
				case nameof(tabView.ItemHeaderVisibleElements):
					tabControl.HeaderSettings.ItemHeaderVisibleElements = TabItemController.convert(tabView.ItemHeaderVisibleElements);
					return true;
				case nameof(tabView.ItemHeaderIconPosition):
					tabControl.HeaderSettings.ItemHeaderIconPosition = TabItemController.convert(tabView.ItemHeaderIconPosition);
					return true;
				case nameof(tabView.ItemHeaderPlacementOnSelection):
					// Passes the enum's numeric value unchanged to the native alignment.
					tabControl.IndicatorScrollAlignment = (int)tabView.ItemHeaderPlacementOnSelection;
					return true;
				case nameof(tabView.ItemHeaderTextColor):
					tabControl.Appearance.HeaderItemAppearance.ItemHeaderColor = (int)tabView.ItemHeaderTextColor.ToAndroid();
					return true;
				case nameof(tabView.ItemHeaderIconColor):
					tabControl.Appearance.HeaderItemAppearance.IconColor = (int)tabView.ItemHeaderIconColor.ToAndroid();
					return true;
				// Any of the three font properties rebuilds the typeface from all three current
				// values. The size is then also sent separately.
				case nameof(ITabs.ItemHeaderFontAttributes):
				case nameof(ITabs.ItemHeaderFontSize):
				case nameof(ITabs.ItemHeaderFontFamily):
					tabControl.Appearance.HeaderItemAppearance.ItemHeaderFont = FontBuilder.CreateFont(tabView.ItemHeaderFontAttributes, tabView.ItemHeaderFontFamily, tabView.ItemHeaderFontSize).ToTypeface();
					tabControl.Appearance.HeaderItemAppearance.ItemHeaderFontSize = tabView.ItemHeaderFontSize.ToFloat();
					return true;
				case nameof(tabView.ItemHeaderPadding):
					tabControl.Appearance.HeaderItemAppearance.ItemHeaderPadding = ConvertThicknessToPadding(tabView.ItemHeaderPadding);
					return true;
				case nameof(tabView.ItemHeaderIconSpacing):
					tabControl.Appearance.HeaderItemAppearance.ItemHeaderIconSpacing = (float)tabView.ItemHeaderIconSpacing;
					return true;
			}
			return false;
		}
		bool ApplyHeaderPanelProperties(ITabs tabView, string property) {
			switch(property) {
				case nameof(tabView.HeaderPanelPosition):
					tabControl.HeaderPanelPosition = TabItemController.convert(tabView.HeaderPanelPosition);
					return true;
				case nameof(tabView.HeaderPanelContentAlignment):
					tabControl.HeaderPanelContentAlignment = (int)tabView.HeaderPanelContentAlignment;
					return true;
				case nameof(tabView.HeaderPanelItemSpacing):
					tabControl.Appearance.HeaderPanelItemSpacing = (float)tabView.HeaderPanelItemSpacing;
					return true;
				case nameof(tabView.HeaderPanelIndent):
					tabControl.Appearance.HeaderPanelIndent = (float)tabView.HeaderPanelIndent;
					return true;
				case nameof(tabView.HeaderPanelBackgroundColor):
					tabControl.Appearance.HeaderPanelBackgroundColor = (int)tabView.HeaderPanelBackgroundColor.ToAndroid();
					return true;
			}
			return false;
		}
		bool ApplyTabControlProperties(ITabs tabView, string property) {
			switch(property) {
				case nameof(ITabs.ScrollAnimationEnabled):
					tabControl.ScrollAnimationEnabled = tabView.ScrollAnimationEnabled;
					return true;
				case nameof(ITabs.SwipeEnabled):
					tabControl.SwipeEnabled = tabView.SwipeEnabled;
					return true;
				case nameof(tabView.BackgroundColor):
					// Background color goes straight to the Android view rather than through
					// `Appearance`.
					tabControl.SetBackgroundColor(tabView.BackgroundColor.ToAndroid());
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only unsubscribes the two handlers; the native control and the adapter are left alive.
		/// </summary>
		public void Dispose() {
			if(tabControl != null) {
				tabControl.TabItemSelected -= this.NativeTabControlTabItemSelected;
				tabControl.TabItemTapped -= this.NativeTabControlTabItemTapped;
			}
		}
	}
}
