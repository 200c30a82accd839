// Stand-in for android.view.ViewGroup (the host): a view that keeps its children in a plain list;
// adding a child makes this group its parent, and a focus search walks the tree in order.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View, IViewParent {
        readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context) {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public int ChildCount => children.Count;
        public bool ClipToPadding { get; private set; } = true;
        public bool ClipChildren { get; private set; } = true;

        public View GetChildAt(int index) {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public void AddView(View child) {
            if(child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            children.Add(child);
            child.Parent = this;
            if(IsAttachedToWindow)
                child.DispatchAttachedToWindow();
        }

        /// <summary>
        /// Unlike Android, which detaches a removed child from the window when the group is
        /// attached, this stub only clears the child's parent.
        /// </summary>
        public void RemoveView(View view) {
            if(children.Remove(view))
                view.Parent = null;
        }

        internal override void DispatchAttachedToWindow() {
            base.DispatchAttachedToWindow();
            foreach(View child in children)
                child.DispatchAttachedToWindow();
        }

        public void SetClipToPadding(bool clipToPadding) {
            ClipToPadding = clipToPadding;
        }

        public void SetClipChildren(bool clipChildren) {
            ClipChildren = clipChildren;
        }

        protected abstract override void OnLayout(bool changed, int l, int t, int r, int b);

        /// <summary>
        /// The focusable view that follows the focused one in the window's tree.
        /// </summary>
        public View FocusSearch(View focused, FocusSearchDirection direction) {
            View root = this;
            while(root.Parent is View parent)
                root = parent;
            // The direction is ignored here: the next focusable view in tree order is returned,
            // whereas Android's focus search depends on the direction and the views' positions.
            List<View> order = Descendants(root).Where(v => v.Focusable || v == focused).ToList();
            int index = order.IndexOf(focused);
            return index >= 0 && index + 1 < order.Count ? order[index + 1] : null;
        }

        static IEnumerable<View> Descendants(View view) {
            yield return view;
            if(view is ViewGroup group)
                foreach(View child in group.children.SelectMany(Descendants))
                    yield return child;
        }

        public class LayoutParams : Java.Lang.Object {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    public enum FocusSearchDirection {
        Forward = 2
    }
}
