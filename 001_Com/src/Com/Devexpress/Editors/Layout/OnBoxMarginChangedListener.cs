/*
 * Bridges a Java callback type so that managed code can receive onChange(Rect) calls. A C#
 * subclass overrides OnChange. When Java invokes onChange on that subclass's Java peer, the
 * runtime uses the connector named in the Register attribute to get a cached delegate to
 * n_OnChange_Landroid_graphics_Rect_. That method maps both JNI handles to managed objects and
 * calls the override. OnBoxMarginChangedListenerInvoker covers the other direction: it wraps a
 * Java listener that has no managed subclass and forwards OnChange to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='OnBoxMarginChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/OnBoxMarginChangedListener", DoNotGenerateAcw=true)]
	public abstract class OnBoxMarginChangedListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/OnBoxMarginChangedListener", typeof (OnBoxMarginChangedListener));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. Subclasses and the invoker below construct through it.
		/// </summary>
		protected OnBoxMarginChangedListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the onChange callback, built on first request and reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_onChange_Landroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in OnChange's Register attribute, so
		/// renaming it breaks native registration of the callback.
		/// </summary>
		static Delegate GetOnChange_Landroid_graphics_Rect_Handler ()
		{
			if (cb_onChange_Landroid_graphics_Rect_ == null)
				cb_onChange_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnChange_Landroid_graphics_Rect_);
			return cb_onChange_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Called from Java: jnienv is the JNI environment, native__this the Java listener and
		/// native_v the Rect. DoNotTransfer is used because these references belong to the Java
		/// caller.
		/// </summary>
		static void n_OnChange_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect v = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_v, JniHandleOwnership.DoNotTransfer);
			// A null Rect from Java arrives here as null, so overrides must allow for it.
			__this.OnChange (v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='OnBoxMarginChangedListener']/constructor[@name='OnBoxMarginChangedListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OnBoxMarginChangedListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An object constructed from Java already has a handle at this point, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is the concrete managed subclass, so the runtime creates that
				// subclass's Java peer and its OnChange override receives the Java calls. Null is
				// passed because the ()V constructor takes no arguments.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='OnBoxMarginChangedListener']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("onChange", "(Landroid/graphics/Rect;)V", "GetOnChange_Landroid_graphics_Rect_Handler")]
		public abstract void OnChange (global::Android.Graphics.Rect v);

	}

	[global::Android.Runtime.Register ("com/devexpress/editors/layout/OnBoxMarginChangedListener", DoNotGenerateAcw=true)]
	internal class OnBoxMarginChangedListenerInvoker : OnBoxMarginChangedListener {
		/// <summary>
		/// Keyed to the invoker's managed type but naming the same Java class, so method lookups
		/// resolve against the Java listener type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/OnBoxMarginChangedListener", typeof (OnBoxMarginChangedListenerInvoker));

		public OnBoxMarginChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='OnBoxMarginChangedListener']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("onChange", "(Landroid/graphics/Rect;)V", "GetOnChange_Landroid_graphics_Rect_Handler")]
		public override unsafe void OnChange (global::Android.Graphics.Rect v)
		{
			const string __id = "onChange.(Landroid/graphics/Rect;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Java onChange is invoked virtually, so whatever implementation the Java object
			// has is the one that runs. The Rect goes by handle (zero for null) and is kept alive
			// until the call returns.
			__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (v);
		}

	}

}
