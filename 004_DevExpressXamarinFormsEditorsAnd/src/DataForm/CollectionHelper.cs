/*
 * Wraps managed objects in CSObjectWrapper instances so that a managed collection can be handed to
 * Java APIs as a list of Java.Lang.Object, and reads the wrapped items back out again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    static class CollectionHelper {
        public static IList<Java.Lang.Object> WrapElements(IEnumerable list) {
            IList<Java.Lang.Object> outputList = new List<Java.Lang.Object>();
            foreach (var item in list) {
                outputList.Add(new CSObjectWrapper(item));
            }

            return outputList;
        }

        /// <summary>
        /// A non-generic IList binds to this overload rather than the IEnumerable one, which lets
        /// the output list be sized to the input count up front.
        /// </summary>
        public static IList<Java.Lang.Object> WrapElements(IList list) {
            IList<Java.Lang.Object> outputList = new List<Java.Lang.Object>(list.Count);
            foreach (var item in list) {
                outputList.Add(new CSObjectWrapper(item));
            }

            return outputList;
        }


        /// <summary>
        /// Elements that are not CSObjectWrapper instances are dropped, so the result can be
        /// shorter than the input list.
        /// </summary>
        public static IList UnwrapElements(IList<Java.Lang.Object> list) {
            IList outputList = new List<object>(list.Count);
            foreach (var item in list) {
                var wrappedItem = item as CSObjectWrapper;
                if (wrappedItem != null) {
                    outputList.Add(wrappedItem.item);
                }
            }

            return outputList;
        }
    }
}
