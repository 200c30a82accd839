/*
 * Makes an abstract Java click listener, whose handled-click callback returns a boolean, usable
 * from .NET. Managed subclasses override OnHandledClick. When Java calls that method, the runtime
 * gets the delegate from GetOnHandledClick_Landroid_view_View_Handler, and
 * n_OnHandledClick_Landroid_view_View_ resolves the managed peer, wraps the view and returns the
 * override's result to Java. OnClick and ClickListener call the Java implementations directly.
 * OnClickHandledListenerInvoker wraps Java instances that have no managed subclass and forwards
 * OnHandledClick back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors;

[global::Android.Runtime.RegisterAttribute("com/devexpress/editors/OnClickHandledListener", DoNotGenerateAcw=true)]
public abstract class OnClickHandledListener : global::Java.Lang.Object, global::Android.Views.View.IOnClickListener {
	/// <summary>
	/// Delegate for the native callback. It is null until the first request and reused after that.
	/// </summary>
	static Delegate? cb_onHandledClick_Landroid_view_View_;

	[global::Android.Runtime.RegisterAttribute("onHandledClick", "(Landroid/view/View;)Z", "GetOnHandledClick_Landroid_view_View_Handler")]
	public abstract bool OnHandledClick (global::Android.Views.View? v);

	/// <summary>
	/// new hides the inherited member with the same name. This one returns the Java class handle
	/// from this type's member cache.
	/// </summary>
	internal static new nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Wraps an existing Java instance. The invoker uses this constructor.
	/// </summary>
	protected OnClickHandledListener (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe OnClickHandledListener () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means a Java instance exists, so no new one is created.
		if (Handle != IntPtr.Zero)
			return;

		// GetType() passes the runtime type, so a managed subclass gets its own Java counterpart
		// rather than the abstract class. The null argument array matches the ()V signature.
		global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	public unsafe global::Android.Views.View.IOnClickListener? ClickListener {
		[global::Android.Runtime.RegisterAttribute ("getClickListener", "()Landroid/view/View$OnClickListener;", "")]
		get {
			const string __id = "getClickListener.()Landroid/view/View$OnClickListener;";
			// TransferLocalRef lets the returned wrapper take over the local reference from the
			// call. If Java returns no listener, the result is null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.RegisterAttribute ("setClickListener", "(Landroid/view/View$OnClickListener;)V", "")]
		set {
			const string __id = "setClickListener.(Landroid/view/View$OnClickListener;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			// Keeps the managed listener from being collected before the JNI call that uses its
			// handle has returned.
			global::System.GC.KeepAlive (value);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("onClick", "(Landroid/view/View;)V", "")]
	public unsafe void OnClick (global::Android.Views.View? v)
	{
		const string __id = "onClick.(Landroid/view/View;)V";
		var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
		// The nonvirtual call runs the Java class's own onClick.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		global::System.GC.KeepAlive (v);
	}

	static Delegate GetOnHandledClick_Landroid_view_View_Handler ()
	{
		if (cb_onHandledClick_Landroid_view_View_ is null)
			cb_onHandledClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_OnHandledClick_Landroid_view_View_));
		return cb_onHandledClick_Landroid_view_View_;
	}

	/// <summary>
	/// Returns the override's result to Java unchanged. The view reference belongs to the caller,
	/// so it is wrapped with DoNotTransfer, and a null view stays null.
	/// </summary>
	static bool n_OnHandledClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Editors.OnClickHandledListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.OnHandledClick (v);
		return __ret;
	}

	/// <summary>
	/// Declared last, but static initializers still run before the type's members are first used.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/OnClickHandledListener", typeof (OnClickHandledListener));
}
/// <summary>
/// Used for Java instances whose class has no managed subclass. It makes the abstract method
/// callable by sending it to the Java object.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/OnClickHandledListener", DoNotGenerateAcw=true)]
internal class OnClickHandledListenerInvoker : global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener {

	public OnClickHandledListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// Separate member cache keyed to the invoker type that names the same Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/OnClickHandledListener", typeof (OnClickHandledListenerInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	[global::Android.Runtime.RegisterAttribute ("onHandledClick", "(Landroid/view/View;)Z", "GetOnHandledClick_Landroid_view_View_Handler")]
	public override unsafe bool OnHandledClick (global::Android.Views.View? v)
	{
		const string __id = "onHandledClick.(Landroid/view/View;)Z";
		var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue ((v == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)v).Handle);
		// InvokeAbstractBooleanMethod dispatches virtually, so the Java object's own
		// onHandledClick runs and its boolean is returned.
		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		global::System.GC.KeepAlive (v);
		return __rm;
	}
}
