/*
 * Wraps a Java layout object that is measured and laid out from managed code. Measure and Layout
 * pass sizes, layout params and edge coordinates and return the Java method's boolean. The
 * remaining properties read or set bounds, margin, row, column, size, style and a margin-change
 * listener on that same object. Every member converts its arguments to JNI values and calls the
 * matching Java method through the shared _members table, so nothing is cached and each property
 * read makes a fresh JNI call. The class is sealed, so all calls except MarkDirty go nonvirtually
 * to this Java class's own methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/LayoutManager", DoNotGenerateAcw=true)]
	public sealed class LayoutManager : global::Java.Lang.Object, global::Com.Devexpress.Editors.Layout.ILayoutManager {
		/// <summary>
		/// Method IDs are cached here under each "name.signature" key, so every key string below
		/// must spell the Java name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/LayoutManager", typeof (LayoutManager));

		/// <summary>
		/// JNI handle of the Java class itself, not of an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, this identifies the Java class and managed type this wrapper
		/// binds, so the runtime can tell this type from others.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it wraps a Java instance that already exists. Code
		/// outside this assembly cannot create a LayoutManager directly and gets one only as a
		/// wrapper around a Java object.
		/// </summary>
		internal LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getBorderBounds' and count(parameter)=0]"
		public unsafe global::Android.Graphics.RectF BorderBounds {
			[Register ("getBorderBounds", "()Landroid/graphics/RectF;", "")]
			get {
				// Each read calls getBorderBounds again. GetObject turns the returned local
				// reference into a managed RectF, takes ownership of that reference, and yields
				// null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBorderBounds.()Landroid/graphics/RectF;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getBottomRowMinHeight' and count(parameter)=0]"
		public unsafe int BottomRowMinHeight {
			[Register ("getBottomRowMinHeight", "()I", "")] get {
				// Reads and writes go straight to the Java getter and setter. The value is not
				// cached or range-checked here, so a negative or out-of-range height reaches Java
				// unchanged.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBottomRowMinHeight.()I", this, null);
			}
			[Register ("setBottomRowMinHeight", "(I)V", "")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBottomRowMinHeight.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='isBoxAutoPadding' and count(parameter)=0]"
		public unsafe bool BoxAutoPadding {
			[Register ("isBoxAutoPadding", "()Z", "")] get {
				// The flag travels as a JNI boolean in both directions, with no managed copy kept
				// between calls.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isBoxAutoPadding.()Z", this, null);
			}
			[Register ("setBoxAutoPadding", "(Z)V", "")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBoxAutoPadding.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getBoxMargin' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Rect BoxMargin {
			[Register ("getBoxMargin", "()Landroid/graphics/Rect;", "")]
			get {
				// Only a getter is bound. Each read returns a managed wrapper for whatever Rect
				// getBoxMargin hands back.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBoxMargin.()Landroid/graphics/Rect;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getBoxRow' and count(parameter)=0]"
		public unsafe global::Com.Devexpress.Editors.Layout.EditorBoxRow BoxRow {
			[Register ("getBoxRow", "()Lcom/devexpress/editors/layout/EditorBoxRow;", "")]
			get {
				// Same pattern as BorderBounds: one JNI call per read, with GetObject mapping the
				// returned Java object to the managed EditorBoxRow type.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.EditorBoxRow> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBoxRow.()Lcom/devexpress/editors/layout/EditorBoxRow;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getEditorWithLabelColumn' and count(parameter)=0]"
		public unsafe global::Com.Devexpress.Editors.Layout.Column EditorWithLabelColumn {
			[Register ("getEditorWithLabelColumn", "()Lcom/devexpress/editors/layout/Column;", "")]
			get {
				// Fetched from Java on every access and wrapped as a Column, so holding the result
				// does not pin a value inside this class.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.Column> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEditorWithLabelColumn.()Lcom/devexpress/editors/layout/Column;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getHeight' and count(parameter)=0]"
		public unsafe int Height {
			[Register ("getHeight", "()I", "")] get {
				// Height and Width are read-only here and come from their Java getters on each
				// access, with nothing stored on the managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHeight.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getLabelBounds' and count(parameter)=0]"
		public unsafe global::Android.Graphics.RectF LabelBounds {
			[Register ("getLabelBounds", "()Landroid/graphics/RectF;", "")]
			get {
				// Like BorderBounds, each read is a new call, and the returned RectF reference is
				// owned by the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLabelBounds.()Landroid/graphics/RectF;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getOnBoxMarginChangedListener' and count(parameter)=0]"
		public unsafe global::Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener OnBoxMarginChangedListener {
			[Register ("getOnBoxMarginChangedListener", "()Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;", "")]
			get {
				// If Java returns a listener with no managed peer, the runtime wraps it in
				// OnBoxMarginChangedListenerInvoker, because the abstract type cannot be
				// instantiated.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOnBoxMarginChangedListener.()Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnBoxMarginChangedListener", "(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed as a zero handle. KeepAlive holds the listener until
				// setOnBoxMarginChangedListener returns, so its Java peer cannot be released
				// mid-call.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOnBoxMarginChangedListener.(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getStyle' and count(parameter)=0]"
		public unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "")]
			get {
				// Getter and setter both call Java every time. The setter passes the style handle
				// (zero for null) and keeps it alive across the call.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStyle.()Lcom/devexpress/editors/style/TextEditStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/editors/style/TextEditStyle;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStyle.(Lcom/devexpress/editors/style/TextEditStyle;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='getWidth' and count(parameter)=0]"
		public unsafe int Width {
			[Register ("getWidth", "()I", "")] get {
				// Read on every access from the Java getWidth, with no caching.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getWidth.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='applyStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.style.TextEditStyle']]"
		[Register ("applyStyle", "(Lcom/devexpress/editors/style/TextEditStyle;)V", "")]
		public unsafe void ApplyStyle (global::Com.Devexpress.Editors.Style.TextEditStyle style)
		{
			const string __id = "applyStyle.(Lcom/devexpress/editors/style/TextEditStyle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This calls applyStyle, a different Java method from the Style setter's setStyle. It
			// also passes the style by handle and keeps it alive until the call returns.
			__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (style);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='layout' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("layout", "(IIII)Z", "")]
		public unsafe bool Layout (int left, int top, int right, int bottom)
		{
			const string __id = "layout.(IIII)Z";
			// Edges go in left, top, right, bottom order to match (IIII). The returned bool is
			// whatever Java's layout returns, and nothing on the managed side changes.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='markDirty' and count(parameter)=0]"
		[Register ("markDirty", "()V", "")]
		public unsafe void MarkDirty ()
		{
			const string __id = "markDirty.()V";
			try {
				// Dispatched virtually on the Java object, unlike the nonvirtual calls used by the
				// other members here.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='measure' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.view.ViewGroup.LayoutParams'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("measure", "(IILandroid/view/ViewGroup$LayoutParams;II)Z", "")]
		public unsafe bool Measure (int widthMeasureSpec, int heightMeasureSpec, global::Android.Views.ViewGroup.LayoutParams layoutParams, int minWidth, int minHeight)
		{
			const string __id = "measure.(IILandroid/view/ViewGroup$LayoutParams;II)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// Order follows (IILandroid/view/ViewGroup$LayoutParams;II): the two spec ints, then
			// the layout params handle (zero for null), then minWidth and minHeight. Swapping any
			// of them changes what Java measures.
			__args [0] = new JniArgumentValue (widthMeasureSpec);
			__args [1] = new JniArgumentValue (heightMeasureSpec);
			__args [2] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
			__args [3] = new JniArgumentValue (minWidth);
			__args [4] = new JniArgumentValue (minHeight);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			// Holds the layout params until after the call, since only their handle was passed to
			// Java.
			GC.KeepAlive (layoutParams);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutManager']/method[@name='reinit' and count(parameter)=0]"
		[Register ("reinit", "()V", "")]
		public unsafe void Reinit ()
		{
			const string __id = "reinit.()V";
			try {
				// Java reinit takes no arguments and returns nothing, so null stands in for the
				// argument array.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
