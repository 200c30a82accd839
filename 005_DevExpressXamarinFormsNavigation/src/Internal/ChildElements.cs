using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    /// <summary>
    /// Content properties make their value a child of the element that holds it, so that the content
    /// inherits its binding context and resources.
    /// </summary>
    static class ChildElements {
        public static void OnContentChanged(BindableObject owner, object oldValue, object newValue) {
            if(oldValue is Element oldChild)
                oldChild.Parent = null;
            if(newValue is Element newChild)
                newChild.Parent = (Element)owner;
        }

        public static void PassBindingContext(object bindingContext, params Element[] children) {
            foreach(Element child in children) {
                if(child != null)
                    BindableObject.SetInheritedBindingContext(child, bindingContext);
            }
        }
    }
}
