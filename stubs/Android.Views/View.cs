// Stand-in for android.view.View (the host): a view keeps its state in plain fields: its context,
// parent, layout params, id, measured size and frame, padding, background, focus (with its event),
// whether it is enabled, its click and touch listeners and whether it is in the window. Measuring
// and laying out go through OnMeasure and OnLayout as on Android; the process has one window (an
// activity's content view and what is added to it), so one view at a time has the focus.
using System;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object {
        static int lastId;
        static View focused;
        Context context;
        int measuredWidth, measuredHeight;
        IOnClickListener clickListener;
        IOnTouchListener touchListener;

        public View(Context context) {
            this.context = context;
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// The context the view was made with, also by a binding's Java constructor.
        /// </summary>
        public Context Context => context ?? GetObject<Context>(JavaObject.Get(Handle)?.Fields.TryGetValue("Context", out object value) == true ? ((JavaObject)value).Handle : IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        public IViewParent Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public int Id { get; set; }
        public Drawable Background { get; set; }
        public bool Focusable { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int MeasuredWidth => measuredWidth;
        public int MeasuredHeight => measuredHeight;
        public bool IsFocused => focused == this;
        public bool IsAttachedToWindow { get; private set; }
        /// <summary>
        /// The host's window has no token of a window manager.
        /// </summary>
        public IBinder WindowToken => null;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public static int GenerateViewId() {
            return Interlocked.Increment(ref lastId);
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) {
            OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        /// <summary>
        /// A plain view takes the size it is given, or nothing where it may choose.
        /// </summary>
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            SetMeasuredDimension(DefaultSize(widthMeasureSpec), DefaultSize(heightMeasureSpec));
        }

        static int DefaultSize(int measureSpec) {
            return MeasureSpec.GetMode(measureSpec) == MeasureSpecMode.Unspecified ? 0 : MeasureSpec.GetSize(measureSpec);
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) {
            this.measuredWidth = measuredWidth;
            this.measuredHeight = measuredHeight;
        }

        public void Layout(int l, int t, int r, int b) {
            bool changed = l != Left || t != Top || r != Right || b != Bottom;
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) {
        }

        internal virtual void DispatchAttachedToWindow() {
            IsAttachedToWindow = true;
            OnAttachedToWindow();
        }

        protected virtual void OnAttachedToWindow() {
        }

        public void SetPadding(int left, int top, int right, int bottom) {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetBackgroundColor(Color color) {
            Background = new ColorDrawable(color);
        }

        public void SetOnClickListener(IOnClickListener l) {
            clickListener = l;
        }

        public void SetOnTouchListener(IOnTouchListener l) {
            touchListener = l;
        }

        /// <summary>
        /// The user's tap: the click listener hears it.
        /// </summary>
        public bool PerformClick() {
            clickListener?.OnClick(this);
            return clickListener != null;
        }

        /// <summary>
        /// The user's touch: the touch listener hears it first.
        /// </summary>
        public bool DispatchTouchEvent(MotionEvent e) {
            return touchListener != null && touchListener.OnTouch(this, e);
        }

        public virtual bool OnCheckIsTextEditor() {
            return false;
        }

        public bool RequestFocus() {
            if(focused != this) {
                View old = focused;
                focused = this;
                old?.FocusChange?.Invoke(old, new FocusChangeEventArgs(false));
                FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            }
            return true;
        }

        public void ClearFocus() {
            if(focused == this) {
                focused = null;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
            }
        }

        public class FocusChangeEventArgs : EventArgs {
            public FocusChangeEventArgs(bool hasFocus) {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }

        [Register("android/view/View$OnClickListener")]
        public interface IOnClickListener : IJavaObject {
            [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler:Android.Views.View/IOnClickListenerInvoker, Stubs")]
            void OnClick(View v);
        }

        /// <summary>
        /// Connects Java's onClick to a managed click listener.
        /// </summary>
        static class IOnClickListenerInvoker {
            static Delegate GetOnClick_Landroid_view_View_Handler() {
                return new Action<IntPtr, IntPtr, IntPtr>(n_OnClick_Landroid_view_View_);
            }

            static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v) {
                GetObject<IOnClickListener>(native__this, JniHandleOwnership.DoNotTransfer).OnClick(GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer));
            }
        }

        /// <summary>
        /// The click listener a binding's click event installs; it raises the event's handlers.
        /// </summary>
        [Register("mono/android/view/View_OnClickListenerImplementor")]
        public sealed class IOnClickListenerImplementor : Java.Lang.Object, IOnClickListener {
            readonly object sender;

            public IOnClickListenerImplementor(object sender) {
                this.sender = sender;
            }

            public EventHandler Handler;

            public void OnClick(View v) {
                Handler?.Invoke(sender, EventArgs.Empty);
            }

            public static bool __IsEmpty(IOnClickListenerImplementor value) {
                return value.Handler == null;
            }
        }

        [Register("android/view/View$OnTouchListener")]
        public interface IOnTouchListener : IJavaObject {
            bool OnTouch(View v, MotionEvent e);
        }

        /// <summary>
        /// A measure spec packs a mode in its two high bits and a size in the rest.
        /// </summary>
        public static class MeasureSpec {
            const int ModeMask = 3 << 30;

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) {
                return (size & ~ModeMask) | ((int)mode & ModeMask);
            }

            public static MeasureSpecMode GetMode(int measureSpec) {
                return (MeasureSpecMode)(measureSpec & ModeMask);
            }

            public static int GetSize(int measureSpec) {
                return measureSpec & ~ModeMask;
            }
        }
    }

    public enum MeasureSpecMode {
        Unspecified = 0,
        Exactly = 1 << 30,
        AtMost = 2 << 30
    }

    public interface IViewParent : IJavaObject {
    }

    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public abstract class LayoutInflater : Java.Lang.Object {
    }
}
