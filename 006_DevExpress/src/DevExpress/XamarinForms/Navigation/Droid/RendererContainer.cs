/*
 * Hosts an Android renderer for a Xamarin.Forms element inside a native ViewGroup so that native
 * containers can measure and place it. Measuring turns Android pixel specs into Forms units, asks
 * the element for its size and reports pixels back. Layout turns the assigned pixel bounds into
 * Forms units, lays the element out over that whole area, then lets the renderer apply the result.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Navigation.Droid {
    public class RendererContainer : ViewGroup {
        protected IVisualElementRenderer renderer;

        public RendererContainer(Context context, IVisualElementRenderer renderer) : base(context) {
            this.renderer = renderer;
            // Registers the renderer with its element before the view is attached, so Forms
            // lookups of the element's renderer find this one.
            Platform.SetRenderer(renderer.Element, renderer);
            AddView(renderer.View);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            MeasureSpecMode widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            MeasureSpecMode heightMode = MeasureSpec.GetMode(heightMeasureSpec);
            // An Unspecified axis becomes infinity so the element reports its natural size; any
            // other mode passes the offered pixel size converted to Forms units.
            double width = widthMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(widthMeasureSpec));
            double height = heightMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(heightMeasureSpec));
            Xamarin.Forms.Size result = renderer.Element.Measure(width, height, Xamarin.Forms.MeasureFlags.IncludeMargins).Request;
            // Only Unspecified axes take the element's request; AtMost and Exactly keep the
            // offered size, so an AtMost limit of 300 pixels is reported as about 300 pixels even
            // when the element asks for less.
            width = widthMode == MeasureSpecMode.Unspecified ? result.Width : width;
            height = heightMode == MeasureSpecMode.Unspecified ? result.Height : height;
            int widthSpec = MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(width), MeasureSpecMode.Exactly);
            int heightSpec = MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(height), MeasureSpecMode.Exactly);
            SetMeasuredDimension(widthSpec, heightSpec);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            double width = Context.FromPixels(right - left);
            double height = Context.FromPixels(bottom - top);
            // Lays the element out from the origin across the whole assigned area, in Forms units;
            // the Forms layout call places it inside that region.
            Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(renderer.Element, new Xamarin.Forms.Rectangle(0, 0, width, height));
            // Pushes the element's new Forms bounds down to the native views.
            renderer.UpdateLayout(); 
        }
    }
}
