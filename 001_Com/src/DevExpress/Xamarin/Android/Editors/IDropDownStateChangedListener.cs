/*
 * Lets .NET code and Java exchange a callback that reports whether a drop-down is open. Java calls
 * reach managed code this way: the Register attribute points the runtime at
 * GetOnDropDownStateChanged_ZHandler, whose cached delegate calls n_OnDropDownStateChanged_Z,
 * which resolves the managed peer and calls its OnDropDownStateChanged. In the other direction,
 * IDropDownStateChangedListenerInvoker wraps a Java listener and calls onDropDownStateChanged on
 * it through a method ID cached per instance. IDropDownStateChangedListenerImplementor is a
 * Java-visible object that turns each callback into an EventHandler call carrying
 * DropDownStateChangedEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/DropDownStateChangedListener", "", "DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerInvoker")]
	public partial interface IDropDownStateChangedListener : IJavaObject {
		/// <summary>
		/// The signature (Z)V means one boolean argument and no return value. The last string tells
		/// the runtime which static method supplies the native callback delegate and the type that
		/// declares it.
		/// </summary>
		[Register ("onDropDownStateChanged", "(Z)V", "GetOnDropDownStateChanged_ZHandler:DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnDropDownStateChanged (bool isDropDownOpened);

	}

	/// <summary>
	/// Maps to the Java interface itself and does not get a Java class of its own. It is used to
	/// wrap Java objects that already implement the listener.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/DropDownStateChangedListener", DoNotGenerateAcw=true)]
	internal class IDropDownStateChangedListenerInvoker : global::Java.Lang.Object, IDropDownStateChangedListener {

		/// <summary>
		/// Static cache of the JNI type lookup for the Java interface, shared by all invoker
		/// instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DropDownStateChangedListener", typeof (IDropDownStateChangedListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Interface type handle, used by Validate to check that a wrapped object really implements
		/// the listener.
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
		/// Global reference to the concrete class of the wrapped object. It is owned here and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, or creates a wrapper if there is none.
		/// transfer decides whether the runtime takes over the given reference.
		/// </summary>
		public static IDropDownStateChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDropDownStateChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so an object that does not implement the
		/// interface throws InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DropDownStateChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference at most once. Setting the field back to zero makes any
			// later Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDropDownStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would expire with the current JNI
			// frame. It is copied to a global reference and then freed.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the native callback, created on the first request and then reused.
		/// </summary>
		static Delegate cb_onDropDownStateChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnDropDownStateChanged_ZHandler ()
		{
			if (cb_onDropDownStateChanged_Z == null)
				cb_onDropDownStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnDropDownStateChanged_Z);
			return cb_onDropDownStateChanged_Z;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object. The managed peer is found
		/// without taking ownership of the caller's reference.
		/// </summary>
		static void n_OnDropDownStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool isDropDownOpened)
		{
			global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDropDownStateChanged (isDropDownOpened);
		}
#pragma warning restore 0169

		IntPtr id_onDropDownStateChanged_Z;
		public unsafe void OnDropDownStateChanged (bool isDropDownOpened)
		{
			// Looks up the method ID on the first call and keeps it for this instance, because the
			// concrete class can differ between wrapped objects.
			if (id_onDropDownStateChanged_Z == IntPtr.Zero)
				id_onDropDownStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onDropDownStateChanged", "(Z)V");
			// Packs the one boolean argument into a stack-allocated array that matches the (Z)V
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isDropDownOpened);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDropDownStateChanged_Z, __args);
		}

	}

	/// <summary>
	/// Carries the open or closed flag from the Java callback to event handlers. The flag is
	/// read-only.
	/// </summary>
	public class DropDownStateChangedEventArgs : global::System.EventArgs {

		bool isDropDownOpened;

		public DropDownStateChangedEventArgs (bool isDropDownOpened) 
		{
			this.isDropDownOpened = isDropDownOpened;
		}

		public bool IsDropDownOpened {
			get {
				return isDropDownOpened;
			}
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/editors/DropDownStateChangedListenerImplementor")]
	internal sealed class IDropDownStateChangedListenerImplementor : global::Java.Lang.Object, IDropDownStateChangedListener {

		object sender;

		/// <summary>
		/// Two-step creation. The Java object is allocated, its local reference is handed to the
		/// base class, and then FinishCreateInstance runs the no-argument constructor.
		/// </summary>
		public IDropDownStateChangedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DropDownStateChangedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public multicast field. While it is null, callbacks are ignored.
		/// </summary>
		public global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs> Handler;

		public void OnDropDownStateChanged (bool isDropDownOpened)
		{
			// Reading into a local avoids a NullReferenceException if the last handler is removed
			// between the null check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs (isDropDownOpened));
		}

		/// <summary>
		/// Reports true when no handlers remain, which lets the owner detach this implementor.
		/// value must not be null.
		/// </summary>
		internal static bool __IsEmpty (IDropDownStateChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
