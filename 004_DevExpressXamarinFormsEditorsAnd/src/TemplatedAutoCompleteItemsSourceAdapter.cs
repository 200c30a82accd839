/*
 * Variant of AutoCompleteItemsSourceAdapter that shows each item as a view from a
 * TemplatedViewProvider instead of formatted text, and passes no ItemFormatter to the base.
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
    class TemplatedAutoCompleteItemsSourceAdapter : AutoCompleteItemsSourceAdapter {
        TemplatedViewProvider provider;

        public TemplatedAutoCompleteItemsSourceAdapter(Context context, CollectionWrapper collectionWrapper, TemplatedViewProvider provider) : base(context, collectionWrapper, null) {
            this.provider = provider;
        }

        public override View GetView(int position, View convertView, ViewGroup parent) {
            // The convertView is never reused. Each call asks the provider for a view of the item,
            // enables it and gives it a fresh item background.
            var view = provider.RequestView(CollectionWrapper[position]);
            provider.EnableView(view);
            view.Background = CreateItemBackground();
            return view;
        }

        protected override void Dispose(bool disposing) {
            if(!disposing)
                return;
            provider = null;
            base.Dispose(disposing);
        }
    }
}
