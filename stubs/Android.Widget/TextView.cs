// Stand-in for android.widget's text and image views, filters and filterable adapters (the host).
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace Android.Widget {
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View {
        public TextView(Context context) : base(context) {
        }
    }

    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public class ImageView : View {
        public ImageView(Context context) : base(context) {
        }
    }

    [Register("android/widget/Filterable")]
    public interface IFilterable : IJavaObject {
        Filter Filter { get; }
    }

    /// <summary>
    /// Filters a list by a constraint: PerformFiltering finds the results, PublishResults shows them.
    /// </summary>
    [Register("android/widget/Filter", DoNotGenerateAcw = true)]
    public abstract class Filter : Object {
        /// <summary>
        /// Filters by the constraint; the calling thread plays both the worker and the main thread.
        /// </summary>
        public void InvokeFilter(string constraint) {
            var text = constraint == null ? null : new String(constraint);
            PublishResults(text, PerformFiltering(text));
        }

        protected abstract FilterResults PerformFiltering(ICharSequence constraint);
        protected abstract void PublishResults(ICharSequence constraint, FilterResults results);

        [Register("android/widget/Filter$FilterResults", DoNotGenerateAcw = true)]
        protected class FilterResults : Object {
            public int Count { get; set; }
            public Object Values { get; set; }
        }
    }
}
