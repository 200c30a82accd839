using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core {
    /// <summary>
    /// Builds the native view of a data item from a DataTemplate (or a DataTemplateSelector): the
    /// template's view gets the item as its binding context and parent as its parent, and a platform
    /// renderer shows it in the native view that GetNativeView wraps it in. A view that is not content (a
    /// tab header) passes touches through to the native control under it.
    /// </summary>
    public abstract class TemplatedViewProviderBase<TView, TRenderer> : IDisposable {
        readonly Element parent;
        readonly DataTemplate template;
        readonly bool isContent;
        readonly Dictionary<TView, View> views = new Dictionary<TView, View>();

        protected TemplatedViewProviderBase(Element parent, DataTemplate template, bool isContent) {
            this.parent = parent;
            this.template = template;
            this.isContent = isContent;
        }

        public TView RequestView(object item) {
            DataTemplate itemTemplate = template is DataTemplateSelector selector ? selector.SelectTemplate(item, parent) : template;
            var view = (View)itemTemplate.CreateContent();
            view.BindingContext = item;
            view.InputTransparent = !isContent;
            view.Parent = parent;
            TView nativeView = GetNativeView(CreateRenderer(view));
            views.Add(nativeView, view);
            return nativeView;
        }

        /// <summary>
        /// Makes the view of a native view that a list shows again answer to the user.
        /// </summary>
        public void EnableView(TView nativeView) {
            views[nativeView].IsEnabled = true;
        }

        protected abstract TRenderer CreateRenderer(VisualElement element);
        protected abstract TView GetNativeView(TRenderer renderer);

        public void Dispose() {
            foreach(View view in views.Values)
                view.Parent = null;
            views.Clear();
        }
    }
}
