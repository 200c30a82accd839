/*
 * Turns the tabs of a tab control into native headers and views on demand, through one controller
 * per tab whose list stays index-aligned with the tabs. The constructor builds the controllers and
 * subscribes to item and property changes. OnItemsChanged then inserts, removes or rebuilds
 * controllers before the matching Raise* call. A template change disposes the matching template
 * provider and drops every cached header or view. Both template providers are shared by all tabs
 * and made lazily in GetTemplatedView. Subclasses supply the native containers, header models and
 * listener notifications, and Dispose undoes the subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using DevExpress.XamarinForms.Core;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    /// <summary>
    /// Feeds a native tab control from a tab control (ITabs), with one TabItemController per tab that
    /// caches the tab's native header and view. A header is made from the tab's HeaderContent, else from
    /// ItemHeaderTemplate and the tab's binding context, else from the tab's text and icon; a view from
    /// the tab's Content, else from ItemContentTemplate. Changes of the tabs and of the templates drop what
    /// they outdate and are told to the listeners through the Raise* members.
    /// </summary>
    public abstract class TabViewDataProviderBase<TContent, TNativeControl, THeader, TView, TRenderer, TListener> : IDisposable
        where TContent : VisualElement where THeader : class where TView : class {
        /// <summary>
        /// The tab control given to the constructor: its PropertyChanged is watched, and it is
        /// handed to CreateDataProvider as the providers' parent.
        /// </summary>
        protected readonly Element parent;
        /// <summary>
        /// Filled by AddListener with no check for duplicates and emptied by Dispose.
        /// </summary>
        protected readonly List<TListener> listeners = new List<TListener>();
        readonly ITabs tabs;
        /// <summary>
        /// One controller per tab, at the tab's index; every branch of OnItemsChanged keeps that
        /// alignment, which GetHeaderView and GetView rely on.
        /// </summary>
        readonly List<TabItemController<THeader, TView>> controllers = new List<TabItemController<THeader, TView>>();
        /// <summary>
        /// Made the first time a header comes from ItemHeaderTemplate, then shared by every tab;
        /// set back to null when that template changes.
        /// </summary>
        TemplatedViewProviderBase<TView, TRenderer> headerProvider;
        /// <summary>
        /// The content counterpart of headerProvider, tied to ItemContentTemplate.
        /// </summary>
        TemplatedViewProviderBase<TView, TRenderer> contentProvider;

        /// <summary>
        /// Both arguments are used at once, so neither may be null. Controllers are built before
        /// the handlers are attached, so the first ItemsChanged finds the list already aligned with
        /// the tabs.
        /// </summary>
        protected TabViewDataProviderBase(Element tabControl, ITabs tabs) {
            parent = tabControl;
            this.tabs = tabs;
            AddControllers();
            tabs.ItemsChanged += OnItemsChanged;
            tabControl.PropertyChanged += TabControlChanged;
        }

        protected Element TabControl { get { return parent; } }
        protected int ItemsCount { get { return tabs.ItemsCount; } }

        /// <summary>
        /// Hands CreateHeader to the controller as a factory rather than a built header; index must
        /// be a valid controller index or the list indexer throws.
        /// </summary>
        protected THeader GetHeaderView(int index) {
            return controllers[index].GetHeader(() => CreateHeader(index));
        }

        /// <summary>
        /// Walks the controllers, not the tabs, and returns an empty list when there are none; each
        /// entry may build its header on the way.
        /// </summary>
        protected IList<THeader> GetHeaderViews() {
            var headers = new List<THeader>();
            for(int i = 0; i < controllers.Count; i++)
                headers.Add(GetHeaderView(i));
            return headers;
        }

        /// <summary>
        /// The result can be null, because CreateView returns null for a tab with neither Content
        /// nor ItemContentTemplate.
        /// </summary>
        protected TView GetView(int index) {
            return controllers[index].GetView(() => CreateView(tabs.GetTab(index)));
        }

        /// <summary>
        /// Null when the tab has no Content or its Content is not a TContent.
        /// </summary>
        protected TContent GetPage(int index) {
            return tabs.GetTab(index).Content as TContent;
        }

        /// <summary>
        /// The new listener is announced through RaiseListenerChanged right after it is stored.
        /// </summary>
        protected void AddListener(TListener listener) {
            listeners.Add(listener);
            RaiseListenerChanged(listener);
        }

        /// <summary>
        /// Reads through the virtual GetHeaderText and GetHeaderIcon, so a TabItem subclass can
        /// change what the header shows.
        /// </summary>
        protected THeader GetHeaderFromItems(int index) {
            TabItem tab = tabs.GetTab(index);
            return GetItemHeaderModel(tab.GetHeaderText(), tab.GetHeaderIcon());
        }

        /// <summary>
        /// With an ItemsSource, binds the tabs' header text and icon to the named data members and has
        /// their headers made again.
        /// </summary>
        protected void UpdateItemHeader(string textMember, string iconMember) {
            // Without an ItemsSource nothing is bound and no cached header is dropped.
            if(tabs.ItemsSource == null)
                return;
            for(int i = 0; i < controllers.Count; i++) {
                tabs.GetTab(i).BindHeader(textMember, iconMember);
                // Clearing the cached header lets the next GetHeaderView rebuild it with the new
                // bindings; RaiseReplaceItem then follows for each index from 0 to Count - 1.
                controllers[i].CachedNativeHeader = null;
                RaiseReplaceItem(i);
            }
        }

        /// <summary>
        /// Only the two template names are handled here; any other property name is ignored.
        /// </summary>
        protected virtual void TabControlChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case nameof(ITabs.ItemHeaderTemplate):
                    // The old provider is disposed and nulled so that GetTemplatedView builds one
                    // from the new template. The cached header of every tab is dropped, including
                    // tabs whose header came from HeaderContent.
                    headerProvider?.Dispose();
                    headerProvider = null;
                    foreach(var controller in controllers)
                        controller.CachedNativeHeader = null;
                    RaiseHeaderTemplateChanged();
                    break;
                case nameof(ITabs.ItemContentTemplate):
                    // As for headers: every cached view is dropped, including views built from a
                    // tab's own Content.
                    contentProvider?.Dispose();
                    contentProvider = null;
                    foreach(var controller in controllers)
                        controller.CachedNativeView = null;
                    RaiseContentTemplateChanged();
                    break;
            }
        }

        /// <summary>
        /// Precedence is the tab's HeaderContent, then ItemHeaderTemplate, then the ItemsSource or
        /// text-and-icon header, so a tab with both HeaderContent and a template uses
        /// HeaderContent.
        /// </summary>
        THeader CreateHeader(int index) {
            TabItem tab = tabs.GetTab(index);
            if(tab.HeaderContent != null)
                return GetItemHeaderModel(WrapInContainer(tab.HeaderContent));
            if(tabs.ItemHeaderTemplate != null)
                return GetItemHeaderModel(GetTemplatedView(ref headerProvider, tabs.ItemHeaderTemplate, false, tab));
            return tabs.ItemsSource != null ? GetHeaderFromItemsSourceWithoutTemplate(index) : GetHeaderFromItems(index);
        }

        TView CreateView(TabItem tab) {
            if(tab.Content != null)
                return WrapViewContentIntoContainer(tab.Content);
            if(tabs.ItemContentTemplate != null)
                return GetTemplatedView(ref contentProvider, tabs.ItemContentTemplate, true, tab);
            return null;
        }

        /// <summary>
        /// provider is passed by ref so a lazily made provider lands in the field it was read from.
        /// isContent tells CreateDataProvider which of the two it builds, and the tab's
        /// BindingContext is the data the template receives.
        /// </summary>
        TView GetTemplatedView(ref TemplatedViewProviderBase<TView, TRenderer> provider, DataTemplate template, bool isContent, TabItem tab) {
            if(provider == null)
                provider = CreateDataProvider(parent, template, isContent);
            return provider.RequestView(tab.BindingContext);
        }

        /// <summary>
        /// Items raise one change per item (Add, Remove, Replace); anything else makes every controller
        /// anew.
        /// </summary>
        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Add and Replace read the tab at NewStartingIndex and Remove uses OldStartingIndex. A
            // controller is disposed before it leaves the list, and the list is changed before the
            // Raise* call. The default branch covers Reset and Move: for three tabs it raises
            // ClearItems, then AddItem for 0, 1 and 2.
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    controllers.Insert(e.NewStartingIndex, CreateTabItemController(tabs.GetTab(e.NewStartingIndex)));
                    RaiseAddItem(e.NewStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    controllers[e.OldStartingIndex].Dispose();
                    controllers.RemoveAt(e.OldStartingIndex);
                    RaiseRemoveItem(e.OldStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    controllers[e.NewStartingIndex].Dispose();
                    controllers[e.NewStartingIndex] = CreateTabItemController(tabs.GetTab(e.NewStartingIndex));
                    RaiseReplaceItem(e.NewStartingIndex);
                    break;
                default:
                    ClearControllers();
                    RaiseClearItems();
                    AddControllers();
                    for(int i = 0; i < controllers.Count; i++)
                        RaiseAddItem(i);
                    break;
            }
        }

        /// <summary>
        /// Appends, so it must run on an empty list, as it does in the constructor and right after
        /// ClearControllers.
        /// </summary>
        void AddControllers() {
            for(int i = 0; i < tabs.ItemsCount; i++)
                controllers.Add(CreateTabItemController(tabs.GetTab(i)));
        }

        /// <summary>
        /// Each controller is disposed before the list is emptied.
        /// </summary>
        void ClearControllers() {
            foreach(var controller in controllers)
                controller.Dispose();
            controllers.Clear();
        }

        protected abstract TabItemController<THeader, TView> CreateTabItemController(TabItem tabItem);
        protected abstract THeader GetHeaderFromItemsSourceWithoutTemplate(int index);
        protected abstract THeader GetItemHeaderModel(TView headerContent);
        protected abstract THeader GetItemHeaderModel(string headerText, ImageSource headerIcon);
        protected abstract TView WrapInContainer(VisualElement view);
        protected abstract TView WrapViewContentIntoContainer(VisualElement view);
        protected abstract TemplatedViewProviderBase<TView, TRenderer> CreateDataProvider(Element parent, DataTemplate contentTemplate, bool isContent);
        /// <summary>
        /// Called only from AddListener, for the one listener just added.
        /// </summary>
        protected abstract void RaiseListenerChanged(TListener listener);
        internal abstract void RaiseClearItems();
        internal abstract void RaiseAddItem(int newIndex);
        internal abstract void RaiseRemoveItem(int oldIndex);
        internal abstract void RaiseReplaceItem(int newIndex);
        internal abstract void RaiseContentTemplateChanged();
        internal abstract void RaiseHeaderTemplateChanged();

        /// <summary>
        /// The handlers are detached first, so no item or template change reaches the controllers
        /// while they are being disposed.
        /// </summary>
        public void Dispose() {
            tabs.ItemsChanged -= OnItemsChanged;
            parent.PropertyChanged -= TabControlChanged;
            ClearControllers();
            headerProvider?.Dispose();
            contentProvider?.Dispose();
            listeners.Clear();
        }
    }
}
