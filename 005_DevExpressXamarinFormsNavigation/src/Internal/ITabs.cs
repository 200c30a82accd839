using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    /// <summary>
    /// What a tab control (TabView, TabPage) offers its renderer: its items, their selection and every
    /// setting the renderer hands on to the native tab control by name.
    /// </summary>
    public interface ITabs {
        int SelectedItemIndex { get; set; }
        /// <summary>
        /// The data item of the selected tab with an ItemsSource, else the selected tab itself.
        /// </summary>
        object SelectedItem { get; set; }
        IEnumerable ItemsSource { get; }
        DataTemplate ItemHeaderTemplate { get; }
        DataTemplate ItemContentTemplate { get; }
        int ItemsCount { get; }

        TabItemLength ItemHeaderHeight { get; }
        double ItemHeaderMinHeight { get; }
        double ItemHeaderMaxHeight { get; }
        TabItemLength ItemHeaderWidth { get; }
        double ItemHeaderMinWidth { get; }
        double ItemHeaderMaxWidth { get; }
        HeaderElements ItemHeaderVisibleElements { get; }
        Position ItemHeaderIconPosition { get; }
        ItemHeaderPlacementOnSelection ItemHeaderPlacementOnSelection { get; }
        Color ItemHeaderTextColor { get; }
        Color ItemHeaderIconColor { get; }
        FontAttributes ItemHeaderFontAttributes { get; }
        double ItemHeaderFontSize { get; }
        string ItemHeaderFontFamily { get; }
        Thickness ItemHeaderPadding { get; }
        double ItemHeaderIconSpacing { get; }

        Position HeaderPanelPosition { get; }
        HeaderContentAlignment HeaderPanelContentAlignment { get; }
        TabItemLength HeaderPanelHeight { get; }
        double HeaderPanelMinHeight { get; }
        double HeaderPanelMaxHeight { get; }
        TabItemLength HeaderPanelWidth { get; }
        double HeaderPanelMinWidth { get; }
        double HeaderPanelMaxWidth { get; }
        double HeaderPanelItemSpacing { get; }
        double HeaderPanelIndent { get; }
        Color HeaderPanelBackgroundColor { get; }
        double HeaderPanelShadowHeight { get; }
        Color HeaderPanelShadowColor { get; }
        double HeaderPanelShadowRadius { get; }
        bool IsHeaderPanelShadowVisible { get; }

        Color SelectedItemHeaderIconColor { get; }
        Color SelectedItemHeaderTextColor { get; }
        Color SelectedItemHeaderBackgroundColor { get; }
        Color SelectedItemIndicatorColor { get; }
        double SelectedItemIndicatorHeight { get; }
        bool IsSelectedItemIndicatorVisible { get; }

        bool ScrollAnimationEnabled { get; }
        bool SwipeEnabled { get; }
        Color BackgroundColor { get; }

        /// <summary>
        /// Raised after the items (GetTab) change.
        /// </summary>
        event NotifyCollectionChangedEventHandler ItemsChanged;
        TabItem GetTab(int index);
        int GetIndex(TabItem tab);
        /// <summary>
        /// Returns true when a handler cancels the tap, so that the native control does not select the
        /// item.
        /// </summary>
        bool RaiseItemHeaderTapped(int index);
    }
}
