// Stand-in for the Xamarin.Forms Android platform's renderers (the host): a renderer is a view group
// that shows its element. SetElement raises OnElementChanged(old, new) and follows the element's
// PropertyChanged with OnElementPropertyChanged; UpdateLayout lays the renderer out at the
// element's bounds; a ViewRenderer adds its native control as its child, keeps the control enabled
// as the element is and the element focused as the control is, lays the control out over itself
// and measures it for the element; a page is shown by a PageRenderer with the renderers of its
// content; Dispose lets the element and the control go.
using System;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Views;
using Xamarin.Forms;

namespace Xamarin.Forms.Platform.Android {
    public interface IVisualElementRenderer : IRegisterable {
        VisualElement Element { get; }
        global::Android.Views.View View { get; }
        void SetElement(VisualElement element);
        SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint);
        void UpdateLayout();
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public abstract class VisualElementRenderer<TElement> : ViewGroup, IVisualElementRenderer where TElement : VisualElement {
        protected VisualElementRenderer(Context context) : base(context) {
        }

        public TElement Element { get; private set; }
        VisualElement IVisualElementRenderer.Element => Element;
        global::Android.Views.View IVisualElementRenderer.View => this;

        void IVisualElementRenderer.SetElement(VisualElement element) {
            SetElement((TElement)element);
        }

        public void SetElement(TElement element) {
            TElement oldElement = Element;
            Element = element;
            if(oldElement != null)
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            if(element != null)
                element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) {
            if(e.NewElement != null)
                UpdateBackgroundColor();
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
                UpdateBackgroundColor();
        }

        protected virtual void UpdateBackgroundColor() {
            if(!Element.BackgroundColor.IsDefault)
                SetBackgroundColor(Element.BackgroundColor.ToAndroid());
        }

        public virtual SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint) {
            Measure(widthConstraint, heightConstraint);
            return new SizeRequest(new Size(MeasuredWidth, MeasuredHeight));
        }

        public void UpdateLayout() {
            Rectangle bounds = Element.Bounds;
            int x = (int)Context.ToPixels(bounds.X), y = (int)Context.ToPixels(bounds.Y);
            Layout(x, y, x + (int)Context.ToPixels(bounds.Width), y + (int)Context.ToPixels(bounds.Height));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b) {
        }

        protected override void Dispose(bool disposing) {
            if(disposing && Element != null) {
                Element.PropertyChanged -= OnElementPropertyChanged;
                if(Platform.GetRenderer(Element) == this)
                    Platform.SetRenderer(Element, null);
                Element = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The renderer of an element no renderer is registered for.
    /// </summary>
    public class DefaultRenderer : VisualElementRenderer<View> {
        public DefaultRenderer(Context context) : base(context) {
        }
    }

    /// <summary>
    /// The renderer of a page no renderer of its own is registered for. It packs the page's content:
    /// a renderer for each child element, its view under the page's.
    /// </summary>
    public class PageRenderer : VisualElementRenderer<Page> {
        public PageRenderer(Context context) : base(context) {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e) {
            base.OnElementChanged(e);
            if(e.NewElement == null)
                return;
            foreach(VisualElement child in ((IElementController)e.NewElement).LogicalChildren.OfType<VisualElement>()) {
                IVisualElementRenderer renderer = Platform.CreateRendererWithContext(child, Context);
                Platform.SetRenderer(child, renderer);
                AddView(renderer.View);
            }
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View {
        protected ViewRenderer(Context context) : base(context) {
        }

        public TNativeView Control { get; private set; }

        protected virtual TNativeView CreateNativeControl() {
            return default(TNativeView);
        }

        protected void SetNativeControl(TNativeView control) {
            if(Control != null) {
                Control.FocusChange -= OnNativeFocusChange;
                RemoveView(Control);
            }
            Control = control;
            AddView(control);
            control.FocusChange += OnNativeFocusChange;
            UpdateIsEnabled();
        }

        void OnNativeFocusChange(object sender, global::Android.Views.View.FocusChangeEventArgs e) {
            ((IElementController)Element)?.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, e.HasFocus);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
                UpdateIsEnabled();
            base.OnElementPropertyChanged(sender, e);
        }

        void UpdateIsEnabled() {
            if(Element != null)
                Control.Enabled = Element.IsEnabled;
        }

        public override SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint) {
            if(Control == null)
                return new SizeRequest();
            Control.Measure(widthConstraint, heightConstraint);
            return new SizeRequest(new Size(Control.MeasuredWidth, Control.MeasuredHeight));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b) {
            if(Control == null)
                return;
            Control.Measure(MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly));
            Control.Layout(0, 0, r - l, b - t);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && Control != null) {
                Control.FocusChange -= OnNativeFocusChange;
                RemoveView(Control);
                Control.Dispose();
                Control = null;
            }
            base.Dispose(disposing);
        }
    }
}
