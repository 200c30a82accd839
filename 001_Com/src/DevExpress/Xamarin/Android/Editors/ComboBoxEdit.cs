/*
 * Wraps a Java combo box editor view for C#. Its constructors, properties and methods pack
 * arguments into JNI argument arrays, call the Java member named by a "name.signature" string
 * through the static _members table, and wrap any returned handle as a managed peer. Three C#
 * events sit on top of the Java listener setters. Adding a handler installs one Java-backed
 * implementor for that listener kind, which the event finds again later through a weak reference,
 * and the implementor turns each Java callback into EventArgs for the chained handlers. Each
 * nested listener interface has an Invoker, which lets C# call a listener written in Java and lets
 * Java call a listener written in C#.
 */
using System;
using System.Text;
using Android;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']"
	[global::Android.Runtime.Register ("com/devexpress/editors/ComboBoxEdit", DoNotGenerateAcw=true)]
	public sealed class ComboBoxEdit : global::DevExpress.Xamarin.Android.Editors.EditBase {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setDropDownStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DropDownStateChangedListener']]"
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs> DropDownStateChange {
			// Adding a handler goes through EventHelper.AddEventHandler. If the weak reference
			// still points to a live implementor, that implementor is reused. Otherwise the
			// factory creates one and the setter lambda hands it to Java as the drop-down state
			// listener. The last lambda then chains the new handler onto the implementor, so
			// several handlers share one Java listener.
			add {
				EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor>(
						ref weak_implementor___SetDropDownStateChangeListener,
						__CreateIDropDownStateChangedListenerImplementor,
						(__v) => DropDownStateChangeListener = __v,
						(__h) => __h.Handler += value);
			}
			// Removal unchains the handler. Once __IsEmpty reports that no handler remains, the
			// setter lambda runs; it ignores its argument and clears the Java listener by
			// assigning null. This event and the DropDownStateChangeListener property drive the
			// same Java setter, so code that uses both must keep them in step.
			remove {
				EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor>(
						ref weak_implementor___SetDropDownStateChangeListener,
						global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor.__IsEmpty,
						(__v) => DropDownStateChangeListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Factory handed to EventHelper. It passes this combo box to the implementor, which is
		/// created only when a handler is added and no live implementor remains.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor __CreateIDropDownStateChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor (this);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setFilterTextChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.ComboBoxEdit.OnFilterTextChangedListener']]"
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.FilterTextChangedEventArgs> FilterTextChanged {
			// Same add path as DropDownStateChange, here for the filter-text listener. Each
			// handler later receives this combo box as sender and the filter text in
			// FilterTextChangedEventArgs.
			add {
				EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListener, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListenerImplementor>(
						ref weak_implementor___SetFilterTextChangedListener,
						__CreateIOnFilterTextChangedListenerImplementor,
						(__v) => FilterTextChangedListener = __v,
						(__h) => __h.Handler += value);
			}
			// Once the last filter-text handler is removed, the Java filter-text listener is set
			// to null.
			remove {
				EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListener, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListenerImplementor>(
						ref weak_implementor___SetFilterTextChangedListener,
						global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListenerImplementor.__IsEmpty,
						(__v) => FilterTextChangedListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Creates the filter-text implementor with this combo box as the sender that its
		/// OnFilterTextChanged passes to handlers.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListenerImplementor __CreateIOnFilterTextChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListenerImplementor (this);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setSelectedItemChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.ComboBoxEdit.OnSelectedItemChangedListener']]"
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.SelectedItemChangedEventArgs> SelectedItemChanged {
			// Same add path for selection changes. Handlers get this combo box as sender and a
			// SelectedItemChangedEventArgs built from the arguments of the Java callback.
			add {
				EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListener, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListenerImplementor>(
						ref weak_implementor___SetSelectedItemChangedListener,
						__CreateIOnSelectedItemChangedListenerImplementor,
						(__v) => SelectedItemChangedListener = __v,
						(__h) => __h.Handler += value);
			}
			// Clears the Java selection listener once the last handler is gone.
			remove {
				EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListener, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListenerImplementor>(
						ref weak_implementor___SetSelectedItemChangedListener,
						global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListenerImplementor.__IsEmpty,
						(__v) => SelectedItemChangedListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Creates the selection implementor; this combo box becomes the sender of every
		/// SelectedItemChanged raise.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListenerImplementor __CreateIOnSelectedItemChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListenerImplementor (this);
		}
		
		/// <summary>
		/// Hides the base class's class_ref with the JNI class handle of this Java class, looked up
		/// through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes calls made through the base class resolve against this
		/// class's member table instead of the base's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type that the Java.Lang.Object base uses for this peer. Both are
		/// read from _members, so they name this Java class and ComboBoxEdit.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument says
		/// whether the wrapper takes over the given JNI reference. The runtime uses this
		/// constructor when a Java ComboBoxEdit first crosses into C#.
		/// </summary>
		internal ComboBoxEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, shared by all instances and by the static methods. It resolves each
		/// "name.signature" id string against the Java class named here and caches the resulting
		/// method ids.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ComboBoxEdit", typeof (ComboBoxEdit));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/constructor[@name='ComboBoxEdit' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ComboBoxEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java instance, because the
			// Java side created the object and is activating a managed peer for it. Creating a
			// second Java object here would leave one of the two unbound.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in two phases. StartCreateInstance creates the Java object for the
			// runtime type from GetType(), so a C# subclass gets its own registered Java class.
			// SetHandle binds the returned local reference to this wrapper, which takes it over.
			// FinishCreateInstance then completes construction with the same signature and
			// arguments.
			var __args = stackalloc JniArgumentValue [1];
			// A null context becomes a JNI null (IntPtr.Zero); whether the Java constructor
			// accepts that is decided on the Java side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps the context wrapper reachable until the JNI calls that use its raw handle have
			// returned, so a finalizer cannot release that handle mid-call.
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/constructor[@name='ComboBoxEdit' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ComboBoxEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard and two-phase creation as the single-argument constructor, with an
			// attribute set added.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attrs also becomes IntPtr.Zero, as the context does.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/constructor[@name='ComboBoxEdit' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ComboBoxEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defaultStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same pattern again, with a third argument that is a primitive.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defaultStyleAttr is a plain int, so it is passed by value and needs no GC.KeepAlive,
			// unlike the two reference arguments.
			__args [2] = new JniArgumentValue (defaultStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}

		/// <summary>
		/// The int crosses JNI unchanged in both directions. A value with the top bit set, such as
		/// 0xFF000000, reads back as a negative int (-16777216) and must be written as
		/// unchecked((int)0xFF000000) in C#.
		/// </summary>
		public unsafe int DisabledDropDownIconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDisabledDropDownIconColor' and count(parameter)=0]"
			[Register ("getDisabledDropDownIconColor", "()I", "")]
			get {
				const string __id = "getDisabledDropDownIconColor.()I";
				// Nonvirtual call: it runs this Java class's own getter even if a Java subclass
				// overrides it, and the C# property is not virtual either.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setDisabledDropDownIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledDropDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledDropDownIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The argument is a primitive, so no GC.KeepAlive is needed after the call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='dismissDropDown' and count(parameter)=0]"
		[Register ("dismissDropDown", "()V", "")]
		public unsafe void DismissDropDown ()
		{
			// Void Java call with no arguments, so null is passed for the argument array.
			const string __id = "dismissDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overrides the base class's text property.
		/// </summary>
		public override unsafe global::Java.Lang.ICharSequence DisplayTextFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDisplayText' and count(parameter)=0]"
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				// InvokeAbstractObjectMethod dispatches virtually, so a Java subclass override of
				// getDisplayText runs, unlike with the nonvirtual getters in this class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference; a Java
				// null yields a null ICharSequence.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same int round trip as DisabledDropDownIconColor.
		/// </summary>
		public unsafe int DropDownBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDropDownBackgroundColor' and count(parameter)=0]"
			[Register ("getDropDownBackgroundColor", "()I", "")]
			get {
				const string __id = "getDropDownBackgroundColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setDropDownBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDropDownBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDropDownBackgroundColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDefaultDropDownDownIcon' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDefaultDropDownDownIcon", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultDropDownDownIcon (global::Android.Content.Context context)
		{
			// Static helper whose only argument is the context handle; a null context is sent as
			// IntPtr.Zero.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The static call needs no instance.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultDropDownDownIcon.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", __args);
			// The result is wrapped as a Drawable peer that takes over the returned local
			// reference; a Java null becomes null.
			var __retval = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the context wrapper alive until the static call has finished using its handle.
			global::System.GC.KeepAlive (context);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDefaultDropDownIcon' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDefaultDropDownIcon", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultDropDownIcon (global::Android.Content.Context context)
		{
			// Same static pattern as GetDefaultDropDownDownIcon, calling getDefaultDropDownIcon.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultDropDownIcon.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", __args);
			var __retval = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (context);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDefaultDropDownUpIcon' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDefaultDropDownUpIcon", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultDropDownUpIcon (global::Android.Content.Context context)
		{
			// Same static pattern again, calling getDefaultDropDownUpIcon.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultDropDownUpIcon.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", __args);
			var __retval = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (context);
			return __retval;
		}

		/// <summary>
		/// The getter wraps whatever Drawable Java returns, or null if Java returns none. The
		/// setter sends a null value as IntPtr.Zero.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable DropDownIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDropDownIcon' and count(parameter)=0]"
			[Register ("getDropDownIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getDropDownIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setDropDownIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("setDropDownIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setDropDownIcon.(Landroid/graphics/drawable/Drawable;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps the Drawable wrapper alive until Java has received its handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The setter casts value to Java.Lang.Object to read its Handle, so the listener must be a
		/// Java.Lang.Object-based object; null is sent as a JNI null.
		/// </summary>
		public unsafe global::Android.Views.View.IOnClickListener DropDownIconClickListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDropDownIconClickListener' and count(parameter)=0]"
			[Register ("getDropDownIconClickListener", "()Landroid/view/View$OnClickListener;", "")]
			get {
				const string __id = "getDropDownIconClickListener.()Landroid/view/View$OnClickListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setDropDownIconClickListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
			[Register ("setDropDownIconClickListener", "(Landroid/view/View$OnClickListener;)V", "")]
			set {
				const string __id = "setDropDownIconClickListener.(Landroid/view/View$OnClickListener;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same int round trip as the other color properties; the setter sends the value unchanged.
		/// </summary>
		public unsafe int DropDownIconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDropDownIconColor' and count(parameter)=0]"
			[Register ("getDropDownIconColor", "()I", "")]
			get {
				const string __id = "getDropDownIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setDropDownIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDropDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDropDownIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A bool travels as a JNI boolean (Z) in both directions.
		/// </summary>
		public unsafe bool DropDownIconVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='isDropDownIconVisible' and count(parameter)=0]"
			[Register ("isDropDownIconVisible", "()Z", "")]
			get {
				const string __id = "isDropDownIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setDropDownIconVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDropDownIconVisible", "(Z)V", "")]
			set {
				const string __id = "setDropDownIconVisible.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The same Java setter that the DropDownStateChange event calls through its setter lambda.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener DropDownStateChangeListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getDropDownStateChangeListener' and count(parameter)=0]"
			[Register ("getDropDownStateChangeListener", "()Lcom/devexpress/editors/DropDownStateChangedListener;", "")]
			get {
				const string __id = "getDropDownStateChangeListener.()Lcom/devexpress/editors/DropDownStateChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setDropDownStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DropDownStateChangedListener']]"
			[Register ("setDropDownStateChangeListener", "(Lcom/devexpress/editors/DropDownStateChangedListener;)V", "")]
			set {
				const string __id = "setDropDownStateChangeListener.(Lcom/devexpress/editors/DropDownStateChangedListener;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Plain boolean round trip through isFilterEnabled and setFilterEnabled.
		/// </summary>
		public unsafe bool FilterEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='isFilterEnabled' and count(parameter)=0]"
			[Register ("isFilterEnabled", "()Z", "")]
			get {
				const string __id = "isFilterEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setFilterEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFilterEnabled", "(Z)V", "")]
			set {
				const string __id = "setFilterEnabled.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Shared with the FilterTextChanged event, whose accessors assign this property.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListener FilterTextChangedListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getFilterTextChangedListener' and count(parameter)=0]"
			[Register ("getFilterTextChangedListener", "()Lcom/devexpress/editors/ComboBoxEdit$OnFilterTextChangedListener;", "")]
			get {
				const string __id = "getFilterTextChangedListener.()Lcom/devexpress/editors/ComboBoxEdit$OnFilterTextChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setFilterTextChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.ComboBoxEdit.OnFilterTextChangedListener']]"
			[Register ("setFilterTextChangedListener", "(Lcom/devexpress/editors/ComboBoxEdit$OnFilterTextChangedListener;)V", "")]
			set {
				const string __id = "setFilterTextChangedListener.(Lcom/devexpress/editors/ComboBoxEdit$OnFilterTextChangedListener;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// A C# IFormatter can be assigned here. The Register attribute on IFormatter.Format names
		/// the IFormatterInvoker handler that lets Java call back into the C# Format.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter Formatter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getFormatter' and count(parameter)=0]"
			[Register ("getFormatter", "()Lcom/devexpress/editors/ComboBoxEdit$Formatter;", "")]
			get {
				const string __id = "getFormatter.()Lcom/devexpress/editors/ComboBoxEdit$Formatter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setFormatter' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.ComboBoxEdit.Formatter']]"
			[Register ("setFormatter", "(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Protected override of the base class's value test. Dispatch is virtual, so a Java
		/// subclass override of getHasValue is honoured.
		/// </summary>
		protected override unsafe bool HasValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getHasValue' and count(parameter)=0]"
			[Register ("getHasValue", "()Z", "")]
			get {
				const string __id = "getHasValue.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Gives access to the TextView that the Java view edits through; dispatch is virtual, as
		/// for DisplayTextFormatted.
		/// </summary>
		public override unsafe global::Android.Widget.TextView InternalEditor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getInternalEditor' and count(parameter)=0]"
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getInternalEditor.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Boolean round trip, like FilterEnabled.
		/// </summary>
		public unsafe bool KeepFocusOnItemSelection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getKeepFocusOnItemSelection' and count(parameter)=0]"
			[Register ("getKeepFocusOnItemSelection", "()Z", "")]
			get {
				const string __id = "getKeepFocusOnItemSelection.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setKeepFocusOnItemSelection' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setKeepFocusOnItemSelection", "(Z)V", "")]
			set {
				const string __id = "setKeepFocusOnItemSelection.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='refreshDisplayText' and count(parameter)=0]"
		[Register ("refreshDisplayText", "()V", "")]
		public unsafe void RefreshDisplayText ()
		{
			// No-argument void call, like DismissDropDown.
			const string __id = "refreshDisplayText.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setAdapter' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.ComboBoxAdapter']]"
		[Register ("setAdapter", "(Lcom/devexpress/editors/ComboBoxAdapter;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TAdapter extends com.devexpress.editors.ComboBoxAdapter & android.widget.Filterable"})]
		public unsafe void SetAdapter (global::Java.Lang.Object adapter)
		{
			// The parameter is declared as Java.Lang.Object because the Java bound in the
			// attribute, a ComboBoxAdapter that is also Filterable, has no single C# type. Nothing
			// here checks that the adapter meets both parts of the bound, so a wrong object fails
			// only on the Java side.
			const string __id = "setAdapter.(Lcom/devexpress/editors/ComboBoxAdapter;)V";
			// ToLocalJniHandle creates a fresh local reference, owned by this method, or
			// IntPtr.Zero for null.
			IntPtr native_adapter = JNIEnv.ToLocalJniHandle (adapter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adapter);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs in finally so the local reference is released even when the Java call
				// throws. Local reference slots are limited per native frame, and repeated leaks
				// on one thread can use them up.
				JNIEnv.DeleteLocalRef (native_adapter);
				global::System.GC.KeepAlive (adapter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setClearIconClickedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.OnClickHandledListener']]"
		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public override unsafe void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			// Virtual dispatch of the Java setter. The listener is a class-based type here and is
			// sent by its Handle, with null sent as IntPtr.Zero.
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (value);
		}

		/// <summary>
		/// The item can be any Java object; the getter returns its peer, or null when Java returns
		/// null.
		/// </summary>
		public unsafe global::Java.Lang.Object SelectedItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getSelectedItem' and count(parameter)=0]"
			[Register ("getSelectedItem", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getSelectedItem.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setSelectedItem' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setSelectedItem", "(Ljava/lang/Object;)V", "")]
			set {
				const string __id = "setSelectedItem.(Ljava/lang/Object;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Shared with the SelectedItemChanged event, whose accessors assign it.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListener SelectedItemChangedListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getSelectedItemChangedListener' and count(parameter)=0]"
			[Register ("getSelectedItemChangedListener", "()Lcom/devexpress/editors/ComboBoxEdit$OnSelectedItemChangedListener;", "")]
			get {
				const string __id = "getSelectedItemChangedListener.()Lcom/devexpress/editors/ComboBoxEdit$OnSelectedItemChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setSelectedItemChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.ComboBoxEdit.OnSelectedItemChangedListener']]"
			[Register ("setSelectedItemChangedListener", "(Lcom/devexpress/editors/ComboBoxEdit$OnSelectedItemChangedListener;)V", "")]
			set {
				const string __id = "setSelectedItemChangedListener.(Lcom/devexpress/editors/ComboBoxEdit$OnSelectedItemChangedListener;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The index is passed through without any check here; any range handling happens on the
		/// Java side.
		/// </summary>
		public unsafe int SelectedIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getSelectedIndex' and count(parameter)=0]"
			[Register ("getSelectedIndex", "()I", "")]
			get {
				const string __id = "getSelectedIndex.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='setSelectedIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSelectedIndex", "(I)V", "")]
			set {
				const string __id = "setSelectedIndex.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='showDropDown' and count(parameter)=0]"
		[Register ("showDropDown", "()V", "")]
		public unsafe void ShowDropDown ()
		{
			// No-argument void call, the counterpart of DismissDropDown.
			const string __id = "showDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The Java getter's signature returns a ComboBoxEditStyle, but the override must keep the
		/// base return type, so the value is wrapped as a TextEditStyle.
		/// </summary>
		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/devexpress/editors/style/ComboBoxEditStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/ComboBoxEditStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='updateClearImageVisibility' and count(parameter)=0]"
		[Register ("updateClearImageVisibility", "()V", "")]
		protected override unsafe void UpdateClearImageVisibility ()
		{
			// Protected hook invoked virtually, so a Java subclass implementation runs.
			const string __id = "updateClearImageVisibility.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='updateEditorInputType' and count(parameter)=0]"
		[Register ("updateEditorInputType", "()V", "")]
		protected override unsafe void UpdateEditorInputType ()
		{
			// Same virtual dispatch for the input-type hook.
			const string __id = "updateEditorInputType.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit']/method[@name='invalidateDropDownList' and count(parameter)=0]"
		[Register ("invalidateDropDownList", "()V", "")]
		public unsafe void InvalidateDropDownList ()
		{
			// No-argument void call, like the other drop-down methods.
			const string __id = "invalidateDropDownList.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// The three weak references let the event accessors find the current implementor for each
		/// listener kind without this wrapper keeping it reachable. EventHelper reads and replaces
		/// them by ref.
		/// </summary>
		WeakReference weak_implementor___SetDropDownStateChangeListener;
		WeakReference weak_implementor___SetFilterTextChangedListener;
		WeakReference weak_implementor___SetSelectedItemChangedListener;
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit.OnSelectedItemChangedListener']"
		[Register ("com/devexpress/editors/ComboBoxEdit$OnSelectedItemChangedListener", "", "DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IOnSelectedItemChangedListenerInvoker")]
		public interface IOnSelectedItemChangedListener : IJavaObject, IJavaPeerable {
			
			/// <summary>
			/// The connector string names the IOnSelectedItemChangedListenerInvoker method that
			/// supplies the native callback, so Java can call a C# implementation of this
			/// interface.
			/// </summary>
			[Register ("onSelectedItemChanged", "(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/Object;I)V", "GetOnSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_IHandler:DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IOnSelectedItemChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnSelectedItemChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, global::Java.Lang.Object selectedItem, int selectedIndex);
			
		}
			
		/// <summary>
		/// Wraps a Java object that implements the selection listener so C# code can call it. The
		/// runtime builds one when such an object crosses into C# as this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/ComboBoxEdit$OnSelectedItemChangedListener", DoNotGenerateAcw=true)]
		internal class IOnSelectedItemChangedListenerInvoker : global::Java.Lang.Object, IOnSelectedItemChangedListener {
			/// <summary>
			/// Member table for the Java listener interface itself.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ComboBoxEdit$OnSelectedItemChangedListener", typeof (IOnSelectedItemChangedListenerInvoker));

			/// <summary>
			/// Handle of the interface class, used by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, from which method
			/// ids are looked up. This invoker owns it and frees it in Dispose.
			/// </summary>
			private IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a handle as the listener interface, reusing an existing peer where the runtime
			/// has one.
			/// </summary>
			public static  IOnSelectedItemChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes over the handle. An object that does not
			/// implement the interface fails with an InvalidCastException that names its real Java
			/// class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.ComboBoxEdit.OnSelectedItemChangedListener"));
				return handle;
			}

			/// <summary>
			/// The global reference is deleted and the field is then zeroed, so a second Dispose
			/// finds zero and deletes nothing.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnSelectedItemChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only for the current
				// native frame. It is promoted to a global reference for the invoker's lifetime,
				// and the local one is dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// One delegate shared by every instance; holding it in a static field keeps it alive
			/// for native callers.
			/// </summary>
			static Delegate cb_onSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I;
#pragma warning disable 0169
			/// <summary>
			/// Built on first request and then cached. JNINativeWrapper.CreateDelegate wraps the
			/// static method for calls that arrive from Java.
			/// </summary>
			static Delegate GetOnSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_IHandler ()
			{
				if (cb_onSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I == null)
					cb_onSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I);
				return cb_onSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I;
			}

			/// <summary>
			/// Entry point for calls from Java into C#. It turns the listener, combo box and item
			/// handles into managed peers without taking over the references, which belong to the
			/// calling JNI frame, then calls the C# implementation. The ! operators only silence
			/// nullable warnings; a Java null item still arrives as null.
			/// </summary>
			static void n_OnSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_selectedItem, int selectedIndex)
			{
				global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit> (native_edit, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object selectedItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_selectedItem, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSelectedItemChanged (edit, selectedItem, selectedIndex);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached per invoker and looked up against class_ref on first use.
			/// </summary>
			IntPtr id_onSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I;
			public unsafe void OnSelectedItemChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, global::Java.Lang.Object selectedItem, int selectedIndex)
			{
				if (id_onSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I == IntPtr.Zero)
					id_onSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "onSelectedItemChanged", "(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/Object;I)V");
				// Call from C# into Java: each JValue takes its peer's handle (zero for null), and
				// the index travels as a plain int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (edit);
				__args [1] = new JValue (selectedItem);
				__args [2] = new JValue (selectedIndex);
				JNIEnv.CallVoidMethod (Handle, id_onSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_Object_I, __args);
			}

		}
		
		/// <summary>
		/// The Java class registered under this name is the runtime's Java counterpart of this
		/// type. Java calls its onSelectedItemChanged, which lands in the C# method below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/ComboBoxEdit_OnSelectedItemChangedListenerImplementor")]
		internal sealed class IOnSelectedItemChangedListenerImplementor : global::Java.Lang.Object, IOnSelectedItemChangedListener
		{
			/// <summary>
			/// The object reported as sender to every handler; the event's factory passes the combo
			/// box.
			/// </summary>
			object sender;
			
			/// <summary>
			/// The base call creates the Java instance through its no-argument constructor before
			/// this body runs. FinishCreateInstance then completes it, and only after that is
			/// sender stored.
			/// </summary>
			public IOnSelectedItemChangedListenerImplementor (object sender) :
				base (
					   global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/ComboBoxEdit_OnSelectedItemChangedListenerImplementor", "()V", Array.Empty<global::Android.Runtime.JValue> ()),
					   JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<global::Android.Runtime.JValue> ());
				this.sender = sender;
			}
			
			/// <summary>
			/// Multicast delegate that the event accessors extend and shrink. It is a public field
			/// so that EventHelper's lambdas can change it.
			/// </summary>
			public EventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.SelectedItemChangedEventArgs> Handler;
			
			public void OnSelectedItemChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, global::Java.Lang.Object selectedItem, int selectedIndex)
			{
				// Copying to a local first means that a handler removed between the null check and
				// the call cannot cause a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.SelectedItemChangedEventArgs (edit, selectedItem, selectedIndex));
			}
			
			/// <summary>
			/// Tells RemoveEventHandler when the last handler is gone, which is when the Java
			/// listener gets cleared.
			/// </summary>
			internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnSelectedItemChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// Holds the arguments of one selection callback; a new instance is built for each raise.
		/// </summary>
		public class SelectedItemChangedEventArgs : global::System.EventArgs {
			
			public SelectedItemChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, global::Java.Lang.Object selectedItem, int selectedIndex)
			{
				this.edit = edit;
				this.selectedItem = selectedItem;
				this.selectedIndex = selectedIndex;
			}
			
			global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit;
			
			global::Java.Lang.Object selectedItem;
			
			int selectedIndex;
			/// <summary>
			/// The index that the Java callback reported.
			/// </summary>
			public int SelectedIndex {
				get { return selectedIndex; }
			}
		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit.Formatter']"
		[Register ("com/devexpress/editors/ComboBoxEdit$Formatter", "", "DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFormatterInvoker")]
		public interface IFormatter : IJavaObject, IJavaPeerable {
			
			/// <summary>
			/// The connector names IFormatterInvoker's handler, through which Java reaches a C#
			/// Format. The returned C# string goes back to Java as a java.lang.String.
			/// </summary>
			[Register ("format", "(Ljava/lang/Object;)Ljava/lang/String;", "GetFormat_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
			string Format (global::Java.Lang.Object obj);
			
		}
			
		/// <summary>
		/// Wraps a Java-implemented formatter so C# can call Format on it; same structure as the
		/// selection listener invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/ComboBoxEdit$Formatter", DoNotGenerateAcw=true)]
		internal class IFormatterInvoker : global::Java.Lang.Object, IFormatter {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ComboBoxEdit$Formatter", typeof (IFormatterInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			private IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static  IFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter> (handle, transfer);
			}

			/// <summary>
			/// Same instance check as in the selection invoker, here naming the formatter
			/// interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.ComboBoxEdit.Formatter"));
				return handle;
			}

			/// <summary>
			/// Same single release of the class reference as in the selection invoker.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference, as the selection invoker does.
			/// </summary>
			public IFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_format_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Callback delegate created on first request and cached in a static field for all
			/// instances.
			/// </summary>
			static Delegate GetFormat_Ljava_lang_Object_Handler ()
			{
				if (cb_format_Ljava_lang_Object_ == null)
					cb_format_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Format_Ljava_lang_Object_);
				return cb_format_Ljava_lang_Object_;
			}

			/// <summary>
			/// Entry point for Java calls to format. It wraps the listener and the argument without
			/// taking over their references and calls the C# Format. It then returns the resulting
			/// string as a new Java string reference, which Java receives as the result.
			/// </summary>
			static IntPtr n_Format_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.NewString (__this.Format (obj));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id for format, resolved on the first call.
			/// </summary>
			IntPtr id_format_Ljava_lang_Object_;
			public unsafe string Format (global::Java.Lang.Object obj)
			{
				if (id_format_Ljava_lang_Object_ == IntPtr.Zero)
					id_format_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "format", "(Ljava/lang/Object;)Ljava/lang/String;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				// The Java result comes back as a local reference; GetString with TransferLocalRef
				// converts it to a C# string and releases that reference.
				global::System.IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_format_Ljava_lang_Object_, __args);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/class[@name='ComboBoxEdit.OnFilterTextChangedListener']"
		[Register ("com/devexpress/editors/ComboBoxEdit$OnFilterTextChangedListener", "", "DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IOnFilterTextChangedListenerInvoker")]
		public interface IOnFilterTextChangedListener : IJavaObject, IJavaPeerable {
			
			/// <summary>
			/// Connector for Java calls into a C# filter-text listener, routed through
			/// IOnFilterTextChangedListenerInvoker.
			/// </summary>
			[Register ("onFilterTextChanged", "(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/CharSequence;)V", "GetOnFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_Handler:DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IOnFilterTextChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnFilterTextChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, global::Java.Lang.ICharSequence filterText);
			
		}
			
		/// <summary>
		/// Wraps a Java-implemented filter-text listener; same layout as the other two invokers.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/ComboBoxEdit$OnFilterTextChangedListener", DoNotGenerateAcw=true)]
		internal class IOnFilterTextChangedListenerInvoker : global::Java.Lang.Object, IOnFilterTextChangedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ComboBoxEdit$OnFilterTextChangedListener", typeof (IOnFilterTextChangedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			private IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static  IOnFilterTextChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Instance check against the filter-text listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.ComboBoxEdit.OnFilterTextChangedListener"));
				return handle;
			}

			/// <summary>
			/// Same single release of the class reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Same setup of the global class reference.
			/// </summary>
			public IOnFilterTextChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Callback delegate built once and cached.
			/// </summary>
			static Delegate GetOnFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_onFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_ == null)
					cb_onFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_);
				return cb_onFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Entry point from Java: the edit and text handles become peers without taking over
			/// their references, then the C# listener runs.
			/// </summary>
			static void n_OnFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_filterText)
			{
				global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit> (native_edit, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.ICharSequence filterText = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_filterText, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFilterTextChanged (edit, filterText);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached on the first call.
			/// </summary>
			IntPtr id_onFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_;
			public unsafe void OnFilterTextChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, global::Java.Lang.ICharSequence filterText)
			{
				if (id_onFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_onFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onFilterTextChanged", "(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/CharSequence;)V");
				// The C# ICharSequence is converted into a Java local reference (IntPtr.Zero for
				// null). This method owns that reference and deletes it after the call.
				IntPtr native_filterText = CharSequence.ToLocalJniHandle (filterText);
				JValue* __args = stackalloc JValue [2];
				// edit is passed by its handle and the text by the converted reference.
				__args [0] = new JValue (edit);
				__args [1] = new JValue (native_filterText);
				JNIEnv.CallVoidMethod (Handle, id_onFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_CharSequence_, __args);
				JNIEnv.DeleteLocalRef (native_filterText);
			}

		}
		
		/// <summary>
		/// Java-side counterpart that receives filter-text callbacks and forwards them to Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/ComboBoxEdit_OnFilterTextChangedListenerImplementor")]
		internal sealed class IOnFilterTextChangedListenerImplementor : global::Java.Lang.Object, IOnFilterTextChangedListener
		{
			object sender;
			
			/// <summary>
			/// Same construction order as the selection implementor: the Java object first, then
			/// FinishCreateInstance, then sender.
			/// </summary>
			public IOnFilterTextChangedListenerImplementor (object sender) :
				base (
					   global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/ComboBoxEdit_OnFilterTextChangedListenerImplementor", "()V", Array.Empty<global::Android.Runtime.JValue> ()),
					   JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<global::Android.Runtime.JValue> ());
				this.sender = sender;
			}
			
			/// <summary>
			/// Chain of filter-text handlers, maintained by the event accessors.
			/// </summary>
			public EventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.FilterTextChangedEventArgs> Handler;
			
			public void OnFilterTextChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, global::Java.Lang.ICharSequence filterText)
			{
				// The local copy guards against the chain being emptied between the check and the
				// call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.FilterTextChangedEventArgs (edit, filterText));
			}
			
			/// <summary>
			/// Reports an empty chain so that removal can clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IOnFilterTextChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// Holds the arguments of one filter-text callback; a new instance is created for each
		/// raise.
		/// </summary>
		public class FilterTextChangedEventArgs : global::System.EventArgs {
			
			public FilterTextChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, global::Java.Lang.ICharSequence filterText)
			{
				this.edit = edit;
				this.filterText = filterText;
			}
			
			global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit;
			
			global::Java.Lang.ICharSequence filterText;
			/// <summary>
			/// The text that Java reported, which is null when Java passed null.
			/// </summary>
			public global::Java.Lang.ICharSequence FilterText {
				get { return filterText; }
			}
		}
	}
}
