/*
 * Wraps a Java view class, named in the class attribute, as a managed type whose constructors,
 * properties and static helpers each call the matching Java member through JNI. All calls go
 * through the shared static _members table, which looks methods up by a "name.signature" key and
 * reaches the Java object through this peer's handle. Constructors create the Java object and bind
 * its handle to this instance; until that happens the properties have no Java object to call.
 * Object arguments travel as raw handles, with null sent as a zero handle, and returned Java
 * objects are wrapped back into managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors;

/// <summary>
/// DoNotGenerateAcw keeps the runtime from emitting a Java wrapper class for this type, so the
/// existing Java class named here is used as is.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/devexpress/editors/PasswordEdit", DoNotGenerateAcw=true)]
public sealed class PasswordEdit : global::DevExpress.Xamarin.Android.Editors.TextEditBase {
	/// <summary>
	/// Hides the base class_ref so code that asks this type for its JNI class gets this class's
	/// reference, not the base class's.
	/// </summary>
	internal static new nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base binding which Java class and managed type
	/// this peer stands for when it picks how to dispatch calls.
	/// </summary>
	protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Wraps an existing Java reference instead of creating a new object; transfer states whether
	/// this peer takes ownership of that reference.
	/// </summary>
	internal PasswordEdit (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Chaining to base with a zero handle and DoNotTransfer creates no Java object there, so this
	/// body must create it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe PasswordEdit (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this peer, so a second one
		// must not be created.
		if (Handle != IntPtr.Zero)
			return;

		// The JNI argument buffer lives on the stack, which is why the constructor is unsafe; its
		// length must equal the parameter count in the signature string.
		var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		// A null context becomes a zero handle, which Java receives as null.
		__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
		global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
		// Binding the new reference here, between the start and finish calls, ties this peer to
		// the Java object before its construction completes; TransferLocalRef hands the local
		// reference to the peer to manage.
		SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		// Keeps the context wrapper reachable until after the JNI calls, so the raw handle copied
		// into the buffer stays valid while Java uses it.
		global::System.GC.KeepAlive (context);
	}

	/// <summary>
	/// Same creation sequence as the one-argument constructor, with the attribute set as a second
	/// handle; either argument may be null.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
	public unsafe PasswordEdit (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
		__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
		__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
		global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
		SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		global::System.GC.KeepAlive (context);
		global::System.GC.KeepAlive (attrs);
	}

	[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
	public unsafe PasswordEdit (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
		__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
		__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
		__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
		global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
		SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		global::System.GC.KeepAlive (context);
		global::System.GC.KeepAlive (attrs);
	}

	/// <summary>
	/// Each accessor calls the Java getter or setter of the same name directly, using the signature
	/// in its key string.
	/// </summary>
	public unsafe int DisabledPasswordIconColor {
		[global::Android.Runtime.RegisterAttribute ("getDisabledPasswordIconColor", "()I", "")]
		get {
			const string __id = "getDisabledPasswordIconColor.()I";
			// The nonvirtual call runs this Java class's own method body; a Java subclass override
			// would not be dispatched.
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.RegisterAttribute ("setDisabledPasswordIconColor", "(I)V", "")]
		set {
			const string __id = "setDisabledPasswordIconColor.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	public unsafe int PasswordIconColor {
		[global::Android.Runtime.RegisterAttribute ("getPasswordIconColor", "()I", "")]
		get {
			const string __id = "getPasswordIconColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.RegisterAttribute ("setPasswordIconColor", "(I)V", "")]
		set {
			const string __id = "setPasswordIconColor.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// The Java side stores this as an int; the property converts to and from the IconVisibility
	/// enum.
	/// </summary>
	public unsafe global::DevExpress.Xamarin.Android.Editors.IconVisibility PasswordIconVisibility {
		[global::Android.Runtime.RegisterAttribute ("getPasswordIconVisibility", "()I", "")]
		get {
			const string __id = "getPasswordIconVisibility.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			// The cast does not check the value, so an int with no matching enum member comes back
			// as an undefined IconVisibility value without an error.
			return (global::DevExpress.Xamarin.Android.Editors.IconVisibility) __rm;
		}
		[global::Android.Runtime.RegisterAttribute ("setPasswordIconVisibility", "(I)V", "")]
		set {
			const string __id = "setPasswordIconVisibility.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Casting back to int sends exactly the number the enum holds, including undefined
			// values.
			__args [0] = new global::Java.Interop.JniArgumentValue ((int) value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// The Java getter uses the is-prefix naming for booleans, so the key says isPasswordShown
	/// while the setter says setPasswordShown.
	/// </summary>
	public unsafe bool PasswordShown {
		[global::Android.Runtime.RegisterAttribute ("isPasswordShown", "()Z", "")]
		get {
			const string __id = "isPasswordShown.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.RegisterAttribute ("setPasswordShown", "(Z)V", "")]
		set {
			const string __id = "setPasswordShown.(Z)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	public unsafe global::Android.Graphics.Drawables.Drawable? PasswordVisibilityIcon {
		[global::Android.Runtime.RegisterAttribute ("getPasswordVisibilityIcon", "()Landroid/graphics/drawable/Drawable;", "")]
		get {
			const string __id = "getPasswordVisibilityIcon.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the wrapper take over the local reference Java returned; a
			// zero handle yields null, which is why the property is nullable.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.RegisterAttribute ("setPasswordVisibilityIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
		set {
			const string __id = "setPasswordVisibilityIcon.(Landroid/graphics/drawable/Drawable;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Assigning null sends a zero handle, so the Java setter receives null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			// Keeps the drawable wrapper alive until the Java setter has used its handle.
			global::System.GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// The Java getter returns a narrower style type per its signature, but the override must keep
	/// the base property type, so the result is wrapped as TextEditStyle.
	/// </summary>
	public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
		[global::Android.Runtime.RegisterAttribute ("getStyle", "()Lcom/devexpress/editors/style/PasswordEditStyle;", "")]
		get {
			const string __id = "getStyle.()Lcom/devexpress/editors/style/PasswordEditStyle;";
			// Unlike the other accessors, this uses the abstract-call path, so which Java
			// implementation runs is settled by dispatch on the Java object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The null-forgiving operator only silences the nullable warning; a null Java result
			// still reaches the caller as null.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// A static call needs no instance, so only the context goes in the buffer and
	/// _members.StaticMethods resolves the method on the class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("getDefaultPasswordHideIcon", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
	public static unsafe global::Android.Graphics.Drawables.Drawable? GetDefaultPasswordHideIcon (global::Android.Content.Context? context)
	{
		const string __id = "getDefaultPasswordHideIcon.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
		var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		global::Android.Graphics.Drawables.Drawable __retval = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		global::System.GC.KeepAlive (context);
		return __retval;
	}

	/// <summary>
	/// Follows the same static call pattern as GetDefaultPasswordHideIcon with a different Java
	/// method key.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("getDefaultPasswordShowIcon", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
	public static unsafe global::Android.Graphics.Drawables.Drawable? GetDefaultPasswordShowIcon (global::Android.Content.Context? context)
	{
		const string __id = "getDefaultPasswordShowIcon.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
		var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		global::Android.Graphics.Drawables.Drawable __retval = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		global::System.GC.KeepAlive (context);
		return __retval;
	}

	/// <summary>
	/// Same static pattern again; a null context passes as a zero handle and the result may be
	/// null.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("getDefaultPasswordVisibilityIcon", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
	public static unsafe global::Android.Graphics.Drawables.Drawable? GetDefaultPasswordVisibilityIcon (global::Android.Content.Context? context)
	{
		const string __id = "getDefaultPasswordVisibilityIcon.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
		var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		global::Android.Graphics.Drawables.Drawable __retval = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		global::System.GC.KeepAlive (context);
		return __retval;
	}

	/// <summary>
	/// One static descriptor per class, pairing the JNI class name with this managed type; every
	/// constructor, accessor and static helper above resolves its Java member through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/PasswordEdit", typeof (PasswordEdit));
}
