/*
 * Lets .NET code and Java exchange a callback that reports whether a dialog is shown. The
 * interface declares one boolean callback. When Java calls a managed implementation, the runtime
 * gets a delegate from GetOnDialogStateChanged_ZHandler, and n_OnDialogStateChanged_Z finds the
 * managed object and passes the flag on. When managed code holds a listener that exists on the
 * Java side, the invoker wraps its handle and calls the Java method through JNI. The implementor
 * turns the callback into an EventHandler call that carries DialogStateChangedEventArgs, using the
 * sender given to its constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/DialogStateChangedListener", "", "DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerInvoker")]
	public partial interface IDialogStateChangedListener : IJavaObject {
		/// <summary>
		/// The JNI signature (Z)V means one boolean argument and no return value. The third string
		/// names the handler method and the type the runtime uses to obtain the native callback.
		/// </summary>
		[Register ("onDialogStateChanged", "(Z)V", "GetOnDialogStateChanged_ZHandler:DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnDialogStateChanged (bool isDialogShown);
	}

	[global::Android.Runtime.Register ("com/devexpress/editors/DialogStateChangedListener", DoNotGenerateAcw=true)]
	internal class IDialogStateChangedListenerInvoker : global::Java.Lang.Object, IDialogStateChangedListener {
		/// <summary>
		/// Caches the JNI type lookup for the Java interface. The cache is static, so every invoker
		/// instance shares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DialogStateChangedListener", typeof (IDialogStateChangedListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the interface type, used only by Validate for the instance-of check. It
		/// differs from class_ref, which holds each wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. This instance owns it and
		/// releases it in Dispose, and method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle whose object does not
		/// implement the interface therefore throws InvalidCastException instead of producing a
		/// wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DialogStateChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, and the reset that follows, stop a second Dispose from deleting the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDialogStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference so it lasts as long as this object, and
			// then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate given to the Java side for the native callback. It is created on the first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_onDialogStateChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnDialogStateChanged_ZHandler ()
		{
			if (cb_onDialogStateChanged_Z == null)
				cb_onDialogStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnDialogStateChanged_Z);
			return cb_onDialogStateChanged_Z;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves ownership of native__this with the caller,
		/// and the lookup returns the managed object registered for that Java instance.
		/// </summary>
		static void n_OnDialogStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool isDialogShown)
		{
			var __this = global::Java.Lang.Object.GetObject<IDialogStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDialogStateChanged (isDialogShown);
		}
#pragma warning restore 0169

		IntPtr id_onDialogStateChanged_Z;
		public unsafe void OnDialogStateChanged (bool isDialogShown)
		{
			// The method ID is resolved on the first call and cached per instance, because
			// class_ref can differ from one wrapped object to the next.
			if (id_onDialogStateChanged_Z == IntPtr.Zero)
				id_onDialogStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onDialogStateChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isDialogShown);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDialogStateChanged_Z, __args);
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/editors/DialogStateChangedListenerImplementor")]
	internal sealed class IDialogStateChangedListenerImplementor : global::Java.Lang.Object, IDialogStateChangedListener {
		object sender;

		/// <summary>
		/// Creates the Java helper object in two steps. StartCreateInstance allocates it and the
		/// base constructor takes over the returned local reference, then FinishCreateInstance runs
		/// the Java no-argument constructor. The sender becomes the event source.
		/// </summary>
		public IDialogStateChangedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DialogStateChangedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<DialogStateChangedEventArgs> Handler;

		public void OnDialogStateChanged (bool isDialogShown)
		{
			// Copying the delegate to a local first means a handler removed between the null check
			// and the call cannot cause a NullReferenceException.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DialogStateChangedEventArgs (isDialogShown));
		}

		/// <summary>
		/// Returns true once every handler has been removed, so the owner can detach the listener.
		/// value must not be null.
		/// </summary>
		internal static bool __IsEmpty (IDialogStateChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Event payload that holds the flag reported by the Java callback. The flag cannot be changed
	/// after construction.
	/// </summary>
	public class DialogStateChangedEventArgs : global::System.EventArgs {
		public DialogStateChangedEventArgs (bool isDialogShown)
		{
			this.isDialogShown = isDialogShown;
		}

		bool isDialogShown;
		public bool IsDialogShown {
			get { return isDialogShown; }
		}
	}
}
