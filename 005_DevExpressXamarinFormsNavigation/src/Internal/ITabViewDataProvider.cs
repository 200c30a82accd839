using System.Collections.Generic;

namespace DevExpress.XamarinForms.Navigation.Internal {
    /// <summary>
    /// What the native tab control's adapter asks of a tab control: its native headers and views, the
    /// page of a tab (when the tabs are pages), and listeners to tell of changes.
    /// </summary>
    public interface ITabViewDataProvider<THeader, TView, TListener> {
        int ItemsCount { get; }
        THeader GetHeaderView(int index);
        IList<THeader> GetHeaderViews();
        TView GetView(int index);
        object GetPage(int index);
        void AddListener(TListener listener);
    }
}
