// Stand-in for Java.Interop's EventHelper (the host): a binding's event shares one listener
// implementor among its handlers, installs it on the Java object with the first handler and clears
// it with the last.
using System;

namespace Java.Interop {
    public static class EventHelper {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface {
            var current = implementor?.Target as TImplementor;
            if(current == null) {
                current = creator();
                implementor = new WeakReference(current, true);
                setListener(current);
            }
            add(current);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface {
            var current = implementor?.Target as TImplementor;
            if(current == null)
                return;
            remove(current);
            if(empty(current)) {
                unsetListener(current);
                implementor = null;
                current.Dispose();
            }
        }
    }
}
