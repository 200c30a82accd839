// Stand-in for the native navigation library's tab control (com.devexpress.navigation.TabControl)
// with its header model and the listener it gives its adapter, and for its drawer
// (com.devexpress.navigation.DrawerView) with the drawer's adapter and the listener it gives that
// adapter (the host). The tab control asks its adapter for its headers and for the view of its
// selected tab (with pages, the fragment, whose view it asks for), and again when the adapter tells
// it of a change. A tap on a header reaches the control as the header's click does
// (onHeaderItemClick): its tapped listeners hear it first, and when none cancels it the tab is
// selected and its selected listeners are told. A header and a size keep what they are made with. The drawer asks its adapter for its main content,
// drawer, drawer header and footer, again when the adapter's content changes, and tells its
// listeners when it opens or closes.
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop {
    sealed class TabControlEmulation : JavaEmulation {
        public const string ClassName = "com/devexpress/navigation/TabControl";
        const string Models = "com/devexpress/navigation/tabs/models/";
        public const string HeaderClassName = Models + "HeaderItemModel";
        public const string SizeClassName = Models + "TabSize";
        public const string ListenerClassName = "com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener";
        const string Cancel = "com/devexpress/navigation/common/CancelEventArgs";

        public override bool Invoke(JavaObject control, string name, object[] args, out object result) {
            result = null;
            switch(name) {
                case "<init>":
                    control.Fields["HeaderSettings"] = New(Models + "HeaderSettings");
                    JavaObject appearance = New(Models + "TabControlAppearance");
                    appearance.Fields["HeaderItemAppearance"] = New(Models + "HeaderItemAppearance");
                    control.Fields["Appearance"] = appearance;
                    return false;
                case "setAdapter":
                    Adapter(control)?.Call("clearItemsSetChangedListener.()V");
                    control.Fields["Adapter"] = args[0];
                    if(args[0] is JavaObject adapter) {
                        Listen(adapter, "addItemsSetChangedListener", ListenerClassName, control);
                        LoadHeaders(control);
                    }
                    Show(control);
                    return true;
                case "setSelectedItemIndex":
                    control.Fields["SelectedItemIndex"] = args[0];
                    Show(control);
                    return true;
                case "onHeaderItemClick":
                    JavaObject tap = New(Cancel);
                    foreach(JavaObject listener in Listeners(control, "TabItemTappedListener"))
                        listener.Call("onTabItemTapped.(IL" + Cancel + ";)V", args[0], tap);
                    if(tap.Fields.TryGetValue("Cancel", out object cancel) && cancel is true)
                        return true;
                    int old = SelectedIndex(control);
                    control.Fields["SelectedItemIndex"] = args[0];
                    Show(control);
                    foreach(JavaObject listener in Listeners(control, "TabItemSelectedListener"))
                        listener.Call("onTabItemSelected.(II)V", old, args[0]);
                    return true;
            }
            return false;
        }

        static JavaObject Adapter(JavaObject control) {
            control.Fields.TryGetValue("Adapter", out object adapter);
            return (JavaObject)adapter;
        }

        static int SelectedIndex(JavaObject control) {
            return control.Fields.TryGetValue("SelectedItemIndex", out object index) ? (int)index : 0;
        }

        static void LoadHeaders(JavaObject control) {
            control.Fields["Headers"] = Items(Adapter(control).Call("getHeaderViews.(Landroid/view/ViewGroup;)Ljava/util/List;", control)).ToList();
        }

        static JavaObject GetHeader(JavaObject control, int index) {
            return (JavaObject)Adapter(control).Call("getHeaderView.(Landroid/view/ViewGroup;I)L" + HeaderClassName + ";", control, index);
        }

        /// <summary>
        /// Shows the selected tab's view, or the view of its fragment; no tab is selected outside the
        /// adapter's items.
        /// </summary>
        static void Show(JavaObject control) {
            JavaObject adapter = Adapter(control);
            int index = SelectedIndex(control);
            object content = null;
            if(adapter != null && index >= 0 && index < (int)adapter.Call("getItemsCount.()I"))
                content = adapter.Call("isFragmentAdapter.()Z") is true
                    ? ((JavaObject)adapter.Call("getFragment.(I)Ljava/lang/Object;", index)).Call("onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", null, control, null)
                    : adapter.Call("getView.(Landroid/view/ViewGroup;I)Landroid/view/View;", control, index);
            control.Fields["Content"] = content;
        }

        /// <summary>
        /// A header's Java constructor keeps its text and icon and makes its appearance.
        /// </summary>
        public sealed class Header : JavaEmulation {
            public override bool Invoke(JavaObject header, string name, object[] args, out object result) {
                result = null;
                if(name != "<init>")
                    return false;
                header.Fields["Text"] = args[0];
                header.Fields["Icon"] = args[1];
                header.Fields["HeaderItemAppearance"] = New(Models + "HeaderItemAppearance");
                return true;
            }
        }

        /// <summary>
        /// A size's Java constructor keeps its value, limits and kind.
        /// </summary>
        public sealed class Size : JavaEmulation {
            static readonly string[] names = { "Value", "Min", "Max", "IsStar", "IsAuto" };

            public override bool Invoke(JavaObject size, string name, object[] args, out object result) {
                result = null;
                if(name != "<init>")
                    return false;
                for(int i = 0; i < names.Length; i++)
                    size.Fields[names[i]] = args[i];
                return true;
            }
        }

        /// <summary>
        /// What the tab control does when its adapter tells it of a change of its tabs.
        /// </summary>
        public sealed class ItemsChangedListener : JavaEmulation {
            public override bool Invoke(JavaObject listener, string name, object[] args, out object result) {
                result = null;
                var control = (JavaObject)listener.Fields["Owner"];
                var headers = (List<JavaObject>)control.Fields["Headers"];
                switch(name) {
                    case "onAddItem":
                        headers.Insert((int)args[0], GetHeader(control, (int)args[0]));
                        break;
                    case "onRemoveItem":
                        headers.RemoveAt((int)args[0]);
                        break;
                    case "onSetItem":
                        headers[(int)args[0]] = GetHeader(control, (int)args[0]);
                        break;
                    case "onClearItems":
                        headers.Clear();
                        control.Fields["Content"] = null;
                        return true;
                    case "onHeaderTemplateChanged":
                        LoadHeaders(control);
                        break;
                    case "onContentTemplateChanged":
                        break;
                    default:
                        return false;
                }
                Show(control);
                return true;
            }
        }
    }

    sealed class DrawerViewEmulation : JavaEmulation {
        public const string ClassName = "com/devexpress/navigation/DrawerView";
        public const string AdapterClassName = "com/devexpress/navigation/navigationdrawer/DrawerViewAdapter";
        public const string ListenerClassName = "com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener";
        static readonly string[] parts = { "MainContent", "DrawerContent", "DrawerHeaderContent", "DrawerFooterContent" };

        public override bool Invoke(JavaObject drawer, string name, object[] args, out object result) {
            result = null;
            switch(name) {
                case "setAdapter":
                    drawer.Fields["Adapter"] = args[0];
                    if(args[0] is JavaObject adapter)
                        Listen(adapter, "addContentChangedListener", ListenerClassName, drawer);
                    Load(drawer);
                    return true;
                case "setIsOpened":
                    bool changed = !Equals(drawer.Fields.TryGetValue("IsOpened", out object opened) ? opened : false, args[0]);
                    drawer.Fields["IsOpened"] = args[0];
                    if(changed)
                        foreach(JavaObject listener in Listeners(drawer, "DrawerStateChangedListener"))
                            listener.Call("onDrawerStateChanged.(Z)V", args[0]);
                    return true;
            }
            return false;
        }

        static void Load(JavaObject drawer) {
            var adapter = (JavaObject)drawer.Fields["Adapter"];
            foreach(string part in parts)
                drawer.Fields[part] = adapter?.Call("get" + part + ".(Landroid/view/ViewGroup;)Landroid/view/View;", drawer);
        }

        /// <summary>
        /// The drawer's adapter keeps each content it is given and tells its listeners.
        /// </summary>
        public sealed class Adapter : JavaEmulation {
            public override bool Invoke(JavaObject adapter, string name, object[] args, out object result) {
                result = null;
                if(!parts.Contains(name.Substring(3)) || !name.StartsWith("set", System.StringComparison.Ordinal))
                    return false;
                adapter.Fields[name.Substring(3)] = args[0];
                foreach(JavaObject listener in Listeners(adapter, "ContentChangedListener"))
                    listener.Call("onContentChanged.()V");
                return true;
            }
        }

        /// <summary>
        /// What the drawer does when its adapter's content changes.
        /// </summary>
        public sealed class ContentChangedListener : JavaEmulation {
            public override bool Invoke(JavaObject listener, string name, object[] args, out object result) {
                result = null;
                if(name != "onContentChanged")
                    return false;
                Load((JavaObject)listener.Fields["Owner"]);
                return true;
            }
        }
    }
}
