/*
 * Supplies a Filter for AutoCompleteItemsSourceAdapter that never narrows anything. Whatever the
 * constraint, it reports the adapter's full item count and publishes no change.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using DevExpress.Xamarin.Android.Editors;
using Object = Java.Lang.Object;
using String = Java.Lang.String;
using DevExpress.XamarinForms.Core.Utils;

namespace DevExpress.XamarinForms.Editors.Android {
    class PassthroughFilter : Filter {
        /// <summary>
        /// The adapter is held weakly, so the filter does not keep it alive; once the adapter is
        /// collected, filtering yields a count of zero.
        /// </summary>
        WeakReference<AutoCompleteItemsSourceAdapter> adapter;

        public PassthroughFilter(AutoCompleteItemsSourceAdapter adapter) {
            this.adapter = new WeakReference<AutoCompleteItemsSourceAdapter>(adapter);
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint) {
            AutoCompleteItemsSourceAdapter target;
            var count = adapter.TryGetTarget(out target) ? target.Count : 0;
            return new FilterResults {
                Count = count
            };
        }

        protected override void PublishResults(ICharSequence constraint, FilterResults results) { }
    }
}
