// Stand-in for android.widget's text and image views and filters (the host).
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

    /// <summary>
    /// Filters a list by a constraint: PerformFiltering finds the results, PublishResults shows them.
    /// </summary>
    [Register("android/widget/Filter", DoNotGenerateAcw = true)]
    public abstract class Filter : Object {
        protected abstract FilterResults PerformFiltering(ICharSequence constraint);
        protected abstract void PublishResults(ICharSequence constraint, FilterResults results);

        [Register("android/widget/Filter$FilterResults", DoNotGenerateAcw = true)]
        protected class FilterResults : Object {
            public int Count { get; set; }
            public Object Values { get; set; }
        }
    }
}
