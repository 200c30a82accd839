using System;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Navigation.Internal {
    /// <summary>
    /// Holds one tab's native header and view once they are built and keeps them in line with the tab:
    /// a header gets every setting of the tab when it is made (ApplySettings) and each change after
    /// (TabItemPropertyChanged).
    /// </summary>
    public abstract class TabItemController<THeader, TView> : IDisposable where THeader : class where TView : class {
        protected readonly TabItem xfTabItem;

        protected TabItemController(TabItem tabItem) {
            xfTabItem = tabItem;
            tabItem.PropertyChanged += TabItemPropertyChanged;
        }

        public THeader CachedNativeHeader { get; set; }
        public TView CachedNativeView { get; set; }

        internal THeader GetHeader(Func<THeader> createHeader) {
            if(CachedNativeHeader == null) {
                CachedNativeHeader = createHeader();
                ApplySettings(CachedNativeHeader);
            }
            return CachedNativeHeader;
        }

        internal TView GetView(Func<TView> createView) {
            if(CachedNativeView == null)
                CachedNativeView = createView();
            return CachedNativeView;
        }

        protected abstract void ApplySettings(THeader cachedNativeHeader);
        protected abstract void TabItemPropertyChanged(object sender, PropertyChangedEventArgs e);

        public virtual void Dispose() {
            xfTabItem.PropertyChanged -= TabItemPropertyChanged;
        }
    }
}
