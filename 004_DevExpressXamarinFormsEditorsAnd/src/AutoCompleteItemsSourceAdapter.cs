/*
 * Exposes a CollectionWrapper as the item source of a combo box adapter, for use as an
 * autocomplete list. Positions are the collection's own indices. Items go out wrapped in a
 * CSObjectWrapper, their text comes from the ItemFormatter, and lookups unwrap the wrapper to find
 * the index again. Any change to the collection triggers NotifyDataSetChanged, and the Filter
 * never narrows the list.
 */
using System;
using System.Collections.Specialized;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using DevExpress.Xamarin.Android.Editors;
using Object = Java.Lang.Object;
using String = Java.Lang.String;
using DevExpress.XamarinForms.Core.Utils;

namespace DevExpress.XamarinForms.Editors.Android {
    class AutoCompleteItemsSourceAdapter : SimpleComboBoxAdapter, IFilterable {
        protected CollectionWrapper CollectionWrapper { get; private set; }
        ItemFormatter formatter;

        public override int Count {
            get { return CollectionWrapper.Count; }
        }
        public PassthroughFilter ItemsFilter { get; }
        public Filter Filter { get { return ItemsFilter; } }

        public AutoCompleteItemsSourceAdapter(Context context, CollectionWrapper collectionWrapper, ItemFormatter formatter) : base(context) {
            ItemsFilter = new PassthroughFilter(this);
            CollectionWrapper = collectionWrapper;
            this.formatter = formatter;
            CollectionWrapper.CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// GetPosition and GetSourcePosition give the same result because no filtering ever
        /// reorders items; anything other than a CSObjectWrapper gives -1.
        /// </summary>
        public override int GetPosition(Object obj) {
            return GetSourcePosition(obj);
        }
        public override int GetSourcePosition(Object obj) {
            var wrapper = obj as CSObjectWrapper;
            if(wrapper == null)
                return -1;
            return CollectionWrapper.IndexOf(wrapper.item);
        }

        public override Object GetItem(int position) {
            return GetSourceItem(position);
        }
        public override Object GetSourceItem(int position) {
            // A new wrapper is built on each call, so callers get a different object for the same
            // position each time.
            return new CSObjectWrapper(CollectionWrapper[position]);
        }

        public override ICharSequence GetTextFormatted(int position) {
            return new Java.Lang.String(formatter.Format(CollectionWrapper[position]));
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            NotifyDataSetChanged();
        }

        /// <summary>
        /// When called from the finalizer path, this method returns early and skips base.Dispose.
        /// On explicit disposal, the collection handler is removed before the references are
        /// dropped.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(!disposing)
                return;
            CollectionWrapper.CollectionChanged -= OnCollectionChanged;
            CollectionWrapper = null;
            formatter = null;
            base.Dispose(disposing);
        }
    }
}
