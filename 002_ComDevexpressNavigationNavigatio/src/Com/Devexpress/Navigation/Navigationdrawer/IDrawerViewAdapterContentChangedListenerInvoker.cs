/*
 * Wraps a Java object that implements the ContentChangedListener interface so managed code can
 * call its onContentChanged method. It also supplies the callback delegate Java uses when a
 * managed object implements that interface. The constructor checks the handle's class and keeps a
 * global reference to the object's own class. OnContentChanged looks up its method ID from that
 * class and caches it, and Dispose releases the reference.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Navigationdrawer
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter.ContentChangedListener']"
	[Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener", DoNotGenerateAcw=true)]
	internal class IDrawerViewAdapterContentChangedListenerInvoker : global::Java.Lang.Object, global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener {

		/// <summary>
		/// Lookup table for the interface type, used for java_class_ref and for the peer members
		/// reported to the base class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener", typeof (IDrawerViewAdapterContentChangedListenerInvoker));

		static Delegate cb_onContentChanged;
#pragma warning disable 0169
		static Delegate GetOnContentChangedHandler ()
		{
			if (cb_onContentChanged == null)
				cb_onContentChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnContentChanged);
			return cb_onContentChanged;
		}

		/// <summary>
		/// Runs when Java calls onContentChanged on an object with a managed peer. It wraps the raw
		/// this handle without ownership and calls the managed method.
		/// </summary>
		static void n_OnContentChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnContentChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface. It
		/// is set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener> (handle, transfer);
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted once and the field is zeroed, so a repeated Dispose
			// does not delete it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor. A handle whose object does not implement the
		/// interface throws before any wrapper state is set up.
		/// </summary>
		public IDrawerViewAdapterContentChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The local class reference is promoted to a global one so it stays valid after this
			// call, and the local one is then freed.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.navigationdrawer.IDrawerViewAdapter.ContentChangedListener"));
			return handle;
		}

		IntPtr id_onContentChanged;
		public unsafe void OnContentChanged ()
		{
			// The method ID is looked up on the first call and reused after that. It is resolved
			// against the object's own class held in class_ref.
			if (id_onContentChanged == IntPtr.Zero)
				id_onContentChanged = JNIEnv.GetMethodID (class_ref, "onContentChanged", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onContentChanged);
		}

	}
}
