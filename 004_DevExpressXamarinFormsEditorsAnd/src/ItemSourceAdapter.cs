/*
 * Supplies the native combo box with items from a CollectionWrapper through a filtered list that
 * drives Count, GetItem and GetPosition. The source methods index the unfiltered collection
 * instead. ItemsSourceFilter builds a new filtered list in PerformFiltering and swaps it into the
 * adapter in PublishResults, and a collection change resets the list to all items. Items cross
 * into Java as CSObjectWrapper instances holding the managed object. TemplatedItemSourceAdapter
 * draws rows from a DataTemplate through TemplatedViewProvider. RendererContainer hosts each row
 * renderer, translating Android measure and layout into Xamarin.Forms calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Utils;
using System.Collections.Specialized;
using Android.Graphics;
using Java.Lang;
using DevExpress.Xamarin.Android.Editors;
using System.Linq;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
    class ItemSourceAdapter : SimpleComboBoxAdapter, IFilterable {
        CollectionWrapper collectionWrapper;
        ItemFormatter formatter;

        /// <summary>
        /// Replaced as a whole rather than edited in place: by ResetFilteredItems, or by
        /// PublishResults with the list built during filtering.
        /// </summary>
        protected IList FilteredItems { get; private set; }
        public override int Count => FilteredItems.Count;

        public ItemsSourceFilter ItemsFilter { get; }
        public global::Android.Widget.Filter Filter => ItemsFilter;

        public ItemSourceAdapter(Context context, CollectionWrapper collectionWrapper, ItemFormatter formatter) : base(context) {
            this.collectionWrapper = collectionWrapper;
            this.formatter = formatter;
            this.collectionWrapper.CollectionChanged += OnCollectionChanged;
            ItemsFilter = new ItemsSourceFilter(this);
            ResetFilteredItems();
        }

        /// <summary>
        /// Returns the position in the filtered list, or -1 for a non-wrapper object or an item not
        /// currently shown.
        /// </summary>
        public override int GetPosition(Java.Lang.Object obj) {
            var wrapper = obj as CSObjectWrapper;
            if (wrapper == null)
                return -1;
            return FilteredItems.IndexOf(wrapper.item);
        }
        /// <summary>
        /// Returns the index in the full collection, so a filtered position can be mapped back to
        /// the source.
        /// </summary>
        public override int GetSourcePosition(Java.Lang.Object obj) {
            var wrapper = obj as CSObjectWrapper;
            if (wrapper == null)
                return -1;
            return collectionWrapper.IndexOf(wrapper.item);
        }
        /// <summary>
        /// A new wrapper is made per call, so wrappers are matched by their item field, never by
        /// identity.
        /// </summary>
        public override Java.Lang.Object GetItem(int position) {
            return new CSObjectWrapper(FilteredItems[position]);
        }
        public override Java.Lang.Object GetSourceItem(int position) {
            return new CSObjectWrapper(collectionWrapper[position]);
        }

        /// <summary>
        /// Drops any active filter. A null Collection leaves an empty list, with capacity taken
        /// from the wrapper's Count.
        /// </summary>
        void ResetFilteredItems() {
            FilteredItems = new List<object>(collectionWrapper.Count);
            if (collectionWrapper.Collection != null) {
                foreach (var item in collectionWrapper.Collection)
                    FilteredItems.Add(item);
            }
        }
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            ResetFilteredItems();
            this.NotifyDataSetChanged();
        }

        public override ICharSequence GetTextFormatted(int position) {
            return new Java.Lang.String(formatter.Format(FilteredItems[position]));
        }

        protected override void Dispose(bool disposing) {
            if (!disposing)
                return;
            collectionWrapper.CollectionChanged -= OnCollectionChanged;
            collectionWrapper = null;
            formatter = null;
            base.Dispose(disposing);
        }

        public class ItemsSourceFilter : global::Android.Widget.Filter {
            /// <summary>
            /// Held weakly so the filter does not keep the adapter alive. If the adapter is gone,
            /// filtering yields an empty result and publishing does nothing.
            /// </summary>
            WeakReference<ItemSourceAdapter> adapter;

            /// <summary>
            /// Default expression that accepts every item until the renderer installs one.
            /// </summary>
            public Func<object, string, bool> FilterExpression { get; set; } = (item, constraint) => true;

            public ItemsSourceFilter(ItemSourceAdapter adapter) {
                this.adapter = new WeakReference<ItemSourceAdapter>(adapter);
            }

            /// <summary>
            /// Android runs this off the UI thread, so a fresh list is built here and only swapped
            /// in by PublishResults. A null or empty constraint copies every item. Exceptions are
            /// swallowed, so whatever was collected before the failure is returned.
            /// </summary>
            protected override FilterResults PerformFiltering(ICharSequence constraint) {
                List<object> results = new List<object>();
                ItemSourceAdapter sourceAdapter = null;

                if (adapter.TryGetTarget(out sourceAdapter)) {
                    try {
                        results = new List<object>(sourceAdapter.collectionWrapper.Count);
                        if (constraint != null) {
                            var constraintString = constraint.ToString();
                            if (string.IsNullOrEmpty(constraintString))
                                CopyAll(sourceAdapter.collectionWrapper, results);
                            else
                                CopyFiltered(sourceAdapter.collectionWrapper, results, constraintString, FilterExpression);
                        }
                        else
                            CopyAll(sourceAdapter.collectionWrapper, results);
                    }
                    catch { }
                }

                var filterResults = new FilterResults();
                // FilterResults.Values must be a Java object, so the managed list is wrapped and
                // unwrapped again in PublishResults.
                filterResults.Values = new CSObjectWrapper(results);
                filterResults.Count = results.Count;
                return filterResults;
            }

            /// <summary>
            /// Runs on the UI thread. Any non-empty result raises DataSetChanged, while zero items
            /// raises DataSetInvalidated.
            /// </summary>
            protected override void PublishResults(ICharSequence constraint, FilterResults results) {
                ItemSourceAdapter sourceAdapter = null;
                if (!adapter.TryGetTarget(out sourceAdapter))
                    return;
                if (results == null)
                    return;
                sourceAdapter.FilteredItems = (IList)((CSObjectWrapper)results.Values).item;
                if (results.Count > 0) {
                    sourceAdapter.NotifyDataSetChanged();
                }
                else {
                    sourceAdapter.NotifyDataSetInvalidated();
                }
            }

            /// <summary>
            /// Reads Collection directly. A null Collection throws here, and PerformFiltering's
            /// catch turns that into an empty result.
            /// </summary>
            static void CopyAll(CollectionWrapper source, IList target) {
                foreach (var item in source.Collection)
                    target.Add(item);
            }
            static void CopyFiltered(CollectionWrapper source, IList target, string constraint, Func<object, string, bool> filterExp) {
                foreach (var item in source.Collection)
                    if (filterExp(item, constraint))
                        target.Add(item);
            }
        }
    }
    /// <summary>
    /// Passes a null formatter to the base, since rows come from the template provider instead.
    /// </summary>
    class TemplatedItemSourceAdapter : ItemSourceAdapter {
        TemplatedViewProvider provider;

        public TemplatedItemSourceAdapter(Context context, CollectionWrapper collectionWrapper, TemplatedViewProvider provider) : base(context, collectionWrapper, null) {
            this.provider = provider;
        }

        /// <summary>
        /// Ignores convertView and asks the provider for a view each time. The item background is
        /// reapplied so selection highlighting still shows on templated rows.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent) {
            var view = provider.RequestView(FilteredItems[position]);
            provider.EnableView(view);
            view.Background = CreateItemBackground();
            return view;
        }
        protected override void Dispose(bool disposing) {
            if (!disposing)
                return;
            provider.Dispose();
            provider = null;
            base.Dispose(disposing);
        }
    }
    /// <summary>
    /// Creates Android renderers for template content with the given context and wraps each one in
    /// a RendererContainer.
    /// </summary>
    class TemplatedViewProvider : DevExpress.XamarinForms.Core.TemplatedViewProviderBase<View, IVisualElementRenderer> {
        readonly Context context;
        public TemplatedViewProvider(global::Xamarin.Forms.Element parent, global::Xamarin.Forms.DataTemplate template, bool isContent, Context context) : base(parent, template, isContent) {
            this.context = context;
        }
        protected override IVisualElementRenderer CreateRenderer(global::Xamarin.Forms.VisualElement element) {
            return global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(element, context);
        }
        protected override View GetNativeView(IVisualElementRenderer renderer) {
            return new RendererContainer(context, renderer);
        }
    }

    /// <summary>
    /// Carries a managed object across the Java boundary. Dispose clears the reference.
    /// </summary>
    class CSObjectWrapper : Java.Lang.Object {
        public object item;
        public CSObjectWrapper(object item) {
            this.item = item;
        }
        protected override void Dispose(bool disposing) {
            if (!disposing)
                return;
            item = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Registers the renderer on its element, then detaches the native view from any earlier
    /// parent, because an Android view can have only one parent.
    /// </summary>
    public class RendererContainer : ViewGroup {
        public IVisualElementRenderer renderer;
        public RendererContainer(Context context, IVisualElementRenderer renderer) : base(context) {
            this.renderer = renderer;
            global::Xamarin.Forms.Platform.Android.Platform.SetRenderer(renderer.Element, renderer);
            var nativeView = renderer.View;
            var parent = nativeView.Parent;
            if (parent != null) {
                var viewGroupParent = parent as ViewGroup;
                if (viewGroupParent != null)
                    viewGroupParent.RemoveView(nativeView);
            }
            AddView(nativeView);
        }

        /// <summary>
        /// Android sizes are converted to device-independent units, with Unspecified treated as
        /// infinite. Unspecified takes the element's requested size, and AtMost height takes the
        /// smaller of the two. For example, AtMost 100 with a request of 40 gives 40. Width under
        /// AtMost keeps the full given width. The result is always reported as Exactly.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            var widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            var heightMode = MeasureSpec.GetMode(heightMeasureSpec);
            double width = widthMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(widthMeasureSpec));
            double height = heightMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(heightMeasureSpec));
            global::Xamarin.Forms.Size request = renderer.Element.Measure(width, height, global::Xamarin.Forms.MeasureFlags.IncludeMargins).Request;
            if (widthMode == MeasureSpecMode.Unspecified)
                width = request.Width;
            if (heightMode == MeasureSpecMode.Unspecified)
                height = request.Height;
            else if (heightMode == MeasureSpecMode.AtMost)
                height = System.Math.Min(request.Height, height);
            SetMeasuredDimension(MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(width), MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(height), MeasureSpecMode.Exactly));
        }
        /// <summary>
        /// Lays the element out to fill the container's whole bounds in device-independent units,
        /// then lets the renderer update its native layout.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            double width = Context.FromPixels(right - left);
            double height = Context.FromPixels(bottom - top);
            global::Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(renderer.Element, new global::Xamarin.Forms.Rectangle(0.0, 0.0, width, height));
            renderer.UpdateLayout();
        }
    }
}
