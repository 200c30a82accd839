/*
 * Adapts Forms `TabView` and `TabPage` controls to the native tab adapter interface. The generic
 * `TabsDataProviderAndroid` builds native header models and content views and forwards
 * item-collection changes to registered native listeners. Its two subclasses differ only in how a
 * header is built for `ItemsSource` items that have no header template. `TabViewDataProvider` is
 * the Java object handed to the native control: it picks a subclass by constructor, finds the
 * support `FragmentManager` by unwrapping the context, and serves content either as views or as
 * fragments wrapping Pages.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Internal;
using DevExpress.XamarinForms.Navigation.Droid;
using Com.Devexpress.Navigation.Tabcontrol;
using Xamarin.Forms;
using Com.Devexpress.Navigation.Tabs.Models;
using AndroidX.Fragment.App;
using Xamarin.Forms.Platform.Android;
using Android.Graphics.Drawables;
using Java.Interop;
using DevExpress.XamarinForms.Core.Android;
using System;
using System.Threading.Tasks;
using View = Android.Views.View;

namespace Navigation.XF.Droid {
	class TabViewDataProviderAndroid : TabsDataProviderAndroid<Xamarin.Forms.View> {
		/// <summary>
		/// The tab view is passed as both the `Element` and the `ITabs` source.
		/// </summary>
		public TabViewDataProviderAndroid(TabView tabView, Android.Content.Context nativeContext) : base(tabView, tabView, nativeContext) { }

		/// <summary>
		/// After the base handling, headers are rebound whenever either data-member path changes.
		/// </summary>
		protected override void TabControlChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			base.TabControlChanged(sender, e);
			var tabView = (TabView)sender;
			switch(e.PropertyName) {
				case nameof(TabView.ItemHeaderTextDataMember):
				case nameof(TabView.ItemHeaderIconDataMember):
					base.UpdateItemHeader(tabView.ItemHeaderTextDataMember, tabView.ItemHeaderIconDataMember);
					break;
			}
		}
		/// <summary>
		/// A header is built only when at least one data-member path is set and the item has a
		/// `BindingContext`. The header text and icon are then bound to those paths, and the header
		/// comes from the item; otherwise null is returned. Each call sets the bindings again.
		/// </summary>
		protected override HeaderItemModel GetHeaderFromItemsSourceWithoutTemplate(int index) {
			var view = TabControl as TabView;
			if(!string.IsNullOrEmpty(view.ItemHeaderTextDataMember) || !string.IsNullOrEmpty(view.ItemHeaderIconDataMember)) {
				if(view.Items[index].BindingContext != null) {
					if(!string.IsNullOrEmpty(view.ItemHeaderTextDataMember))
						view.Items[index].SetBinding(TabViewItem.HeaderTextProperty, view.ItemHeaderTextDataMember);
					if(!string.IsNullOrEmpty(view.ItemHeaderIconDataMember))
						view.Items[index].SetBinding(TabViewItem.HeaderIconProperty, view.ItemHeaderIconDataMember);
					return base.GetHeaderFromItems(index);
				}
			}
			return null;
		}
	}
	class TabPageDataProviderAndroid : TabsDataProviderAndroid<Page> {
		public TabPageDataProviderAndroid(TabPage tabPage, Android.Content.Context nativeContext) : base(tabPage, tabPage, nativeContext) { }

		protected override HeaderItemModel GetHeaderFromItemsSourceWithoutTemplate(int index) {
			var page = TabControl as TabPage;
			// For pages, the header comes straight from the item's `HeaderText` and `HeaderIcon`,
			// with no binding step.
			return base.GetItemHeaderModel(page.Items[index].HeaderText, page.Items[index].HeaderIcon);
		}
	}
	abstract class TabsDataProviderAndroid<TContent> : TabViewDataProviderBase<TContent, Com.Devexpress.Navigation.TabControl, HeaderItemModel, View, IVisualElementRenderer, ITabControlAdapterItemsChangedListener>, ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener> where TContent : VisualElement {
		readonly Context nativeContext;
		public TabsDataProviderAndroid(Element tabControl, ITabs tabs, Context nativeContext) : base(tabControl, tabs) {
			this.nativeContext = nativeContext;
		}

		protected override TabItemController<HeaderItemModel, View> CreateTabItemController(TabItem tabItem) {
			return new DevExpress.XamarinForms.Navigation.Droid.TabItemController(tabItem);
		}

		/// <summary>
		/// Intentionally empty: registering a listener sends it no initial notification here.
		/// </summary>
		protected override void RaiseListenerChanged(ITabControlAdapterItemsChangedListener listener) {
		}

		/// <summary>
		/// Each Raise method forwards one collection event to every registered listener in
		/// registration order.
		/// </summary>
		internal override void RaiseClearItems() {
			foreach(var listener in this.listeners) {
				listener.OnClearItems();
			}
		}
		internal override void RaiseReplaceItem(int newIndex) {
			foreach(var listener in this.listeners)
				listener.OnSetItem(newIndex);
		}
		internal override void RaiseRemoveItem(int oldIndex) {
			foreach(var listener in this.listeners)
				listener.OnRemoveItem(oldIndex);
		}
		internal override void RaiseAddItem(int newIndex) {
			foreach(var listener in this.listeners)
				listener.OnAddItem(newIndex);
		}
		internal override void RaiseContentTemplateChanged() {
			foreach(var listener in this.listeners)
				listener.OnContentTemplateChanged();
		}
		internal override void RaiseHeaderTemplateChanged() {
			foreach(var listener in this.listeners)
				listener.OnHeaderTemplateChanged();
		}
		/// <summary>
		/// For a Page, an existing renderer is reused or a new one is created and registered. Its
		/// view is detached from any previous parent, because an Android view can have only one
		/// parent. Other views get `parent` assigned and a fresh renderer on every call.
		/// </summary>
		protected override View WrapInContainer(VisualElement view) {
			if(view is Page) {
				var renderer = Platform.GetRenderer(view);
				if(renderer == null)
					Platform.SetRenderer(view, renderer = Platform.CreateRendererWithContext(view, nativeContext));
				if(renderer.View.Parent != null)
					renderer.View.RemoveFromParent();
				return new RendererContainer(nativeContext, renderer);
			} else {
				view.Parent = parent;
				var renderer = Platform.CreateRendererWithContext(view, nativeContext);
				return new RendererContainer(nativeContext, renderer);
			}
		}
		/// <summary>
		/// A templated header carries only its view; text is empty and there is no icon.
		/// </summary>
		protected override HeaderItemModel GetItemHeaderModel(View headerContent) {
			var headerItemModel = new HeaderItemModel("", null);
			headerItemModel.View = headerContent;
			return headerItemModel;
		}
		/// <summary>
		/// Returns at once with the text only. The icon is converted in the background and assigned
		/// later on the main thread, so the header first appears without an icon.
		/// </summary>
		protected override HeaderItemModel GetItemHeaderModel(string headerText, ImageSource headerIcon) {
			var resultModel = new HeaderItemModel(headerText, null);
			Task.Factory.StartNew(async() => {
				var headerIconDrawable = await headerIcon.ToDrawableAsync();
				Device.BeginInvokeOnMainThread(() => {
					resultModel.Icon = headerIconDrawable;
				});
			}).ConfigureAwait(false);
			return resultModel;
		}
		protected override View WrapViewContentIntoContainer(VisualElement view) {
			return WrapInContainer(view);
		}
		protected override DevExpress.XamarinForms.Core.TemplatedViewProviderBase<View, IVisualElementRenderer> CreateDataProvider(Element parent, DataTemplate contentTemplate, bool isContent) {
			return new TabViewTemplatedViewProvider(parent, contentTemplate, isContent, nativeContext);
		}

		/// <summary>
		/// The explicit interface members below forward unchanged to the base implementation.
		/// </summary>
		HeaderItemModel ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.GetHeaderView(int index) {
			return base.GetHeaderView(index);
		}
		IList<HeaderItemModel> ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.GetHeaderViews() {
			return base.GetHeaderViews();
		}
		View ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.GetView(int index) {
			return base.GetView(index);
		}
		object ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.GetPage(int index) {
			return base.GetPage(index);
		}
		int ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.ItemsCount { get => base.ItemsCount ; }
		void ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.AddListener(ITabControlAdapterItemsChangedListener listener) {
			base.AddListener(listener);
		}
	}

	public class TabViewDataProvider : Java.Lang.Object, ITabControlAdapter {
		readonly ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener> xfProvider;
		AndroidX.Fragment.App.FragmentManager fm;
		public TabViewDataProvider(Context context, TabView tabControl) {
			xfProvider = new TabViewDataProviderAndroid(tabControl, context);
			// `fm` stays null when no `FragmentActivity` is found in the context chain.
			this.fm = GetFragmentManager(context);
		}
		public TabViewDataProvider(Context context, TabPage tabControl) {
			xfProvider = new TabPageDataProviderAndroid(tabControl, context);
			this.fm = GetFragmentManager(context);
		}

		AndroidX.Fragment.App.FragmentManager GetFragmentManager(Context context) {
			if(context == null)
				return null;
			var activity = GetActivity(context);
			if(activity is FragmentActivity fragmentActivity)
				return fragmentActivity.SupportFragmentManager;
			return null;
		}
		/// <summary>
		/// Follows `BaseContext` through nested `ContextWrapper`s until an `Activity` is found;
		/// returns null if the chain ends without one.
		/// </summary>
		public Activity GetActivity(Context context) {
			if(context == null)
				return null;
			if(context is Activity)
				return (Activity)context;
			if(context is ContextWrapper)
				return GetActivity(((ContextWrapper)context).BaseContext);

			return null;
		}

		public int ItemsCount { get { return xfProvider.ItemsCount; } }
		public bool IsFragmentAdapter {
			// Fragment mode is decided from the first item alone: true only when there is at least
			// one item and item 0 is a Page. The setter is ignored.
			get => xfProvider.ItemsCount > 0 && xfProvider.GetPage(0) is Page;
			set { }
		}
		public Java.Lang.Object FragmentManager {
			get => this.fm;
			// A value that is not a support `FragmentManager` is stored as null.
			set => this.fm = value as AndroidX.Fragment.App.FragmentManager;
		}
		public void AddItemsSetChangedListener(ITabControlAdapterItemsChangedListener listener) {
			this.xfProvider.AddListener(listener);
		}
		/// <summary>
		/// Empty: listeners added through `AddItemsSetChangedListener` are not removed here.
		/// </summary>
		public void ClearItemsSetChangedListener() {
		}
		public Java.Lang.Object GetFragment(int index) {
			// Casts the content to Page, so this applies only in fragment mode.
			return FragmentContainer.CreateInstance((Page)xfProvider.GetPage(index));
		}
		public HeaderItemModel GetHeaderView(ViewGroup container, int index) {
			return this.xfProvider.GetHeaderView(index);
		}
		public IList<HeaderItemModel> GetHeaderViews(ViewGroup container) {
			return this.xfProvider.GetHeaderViews();
		}
		public View GetView(ViewGroup container, int index) {
			return this.xfProvider.GetView(index);
		}
		/// <summary>
		/// The inner provider is disposed only on an explicit dispose, not when called from the
		/// finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing)
				((IDisposable)xfProvider).Dispose();
			base.Dispose(disposing);
		}
	}
}
