/*
 * Lets .NET code call a Java drawer adapter and be called back by one, and lets Java report
 * content changes to .NET subscribers. IDrawerViewAdapterInvoker wraps a Java object that
 * implements the interface. Each of its managed methods looks up its JNI method ID once, packs the
 * argument into a stack-allocated JValue array and calls into Java. The static n_ methods go the
 * other way: they turn raw handles from Java into managed objects and pass the call to the managed
 * implementation. The listener implementor is a Java-visible object whose onContentChanged call
 * raises a managed EventHandler with the sender it was built with. Each invoker owns one global
 * class reference, created in its constructor and released in Dispose, and every method ID lookup
 * depends on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Navigationdrawer
{
	[Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener", "", "Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListenerInvoker")]
	public partial interface IDrawerViewAdapterContentChangedListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The third Register value names the invoker getter and assembly that supply the native
		/// callback when Java calls onContentChanged on a managed implementation. The signature
		/// "()V" means no arguments and no return value.
		/// </summary>
		[Register ("onContentChanged", "()V", "GetOnContentChangedHandler:Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListenerInvoker, DevExpress.Xamarin.Android.Navigation")]
		void OnContentChanged ();
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter_ContentChangedListenerImplementor")]
	internal sealed partial class IDrawerViewAdapterContentChangedListenerImplementor : global::Java.Lang.Object, IDrawerViewAdapterContentChangedListener {

		/// <summary>
		/// Passed as the sender of every Handler call. It is set once in the constructor and never
		/// changed.
		/// </summary>
		object sender;

		/// <summary>
		/// Builds the Java peer through its no-argument constructor in two phases.
		/// StartCreateInstance creates the Java object, and the base class takes over its local
		/// reference (TransferLocalRef). FinishCreateInstance then runs the Java constructor once
		/// the managed object is bound to the handle.
		/// </summary>
		public IDrawerViewAdapterContentChangedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter_ContentChangedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Multicast delegate holding the subscribers. It is public so event helpers can add and
		/// remove handlers on it directly. A null value means no subscribers, which __IsEmpty
		/// reports.
		/// </summary>
		public EventHandler Handler;

		public void OnContentChanged ()
		{
			// Copies the delegate into a local before the null check. A handler removed on another
			// thread between the check and the call therefore cannot cause a null invocation.
			var __h = Handler;
			// With no subscribers the Java callback does nothing. Otherwise every call gets a new
			// EventArgs, so subscribers learn nothing beyond the sender.
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True once the last handler has been removed, which lets a caller decide to unregister
		/// this object from the Java side.
		/// </summary>
		internal static bool __IsEmpty (IDrawerViewAdapterContentChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	[Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter", "", "Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker")]
	public partial interface IDrawerViewAdapter : IJavaObject, IJavaPeerable {
		/// <summary>
		/// JNI signature: takes one ContentChangedListener and returns void. The handler getter
		/// named here is what Java uses when the adapter itself is implemented in .NET.
		/// </summary>
		[Register ("addContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V", "GetAddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler:Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		void AddContentChangedListener (global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener listener);

		[Register ("removeContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V", "GetRemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler:Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		void RemoveContentChangedListener (global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener listener);

		/// <summary>
		/// JNI signature: takes the container ViewGroup and returns a View. The drawer, header and
		/// footer methods below share this exact shape.
		/// </summary>
		[Register ("getMainContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetMainContent_Landroid_view_ViewGroup_Handler:Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		global::Android.Views.View GetMainContent (global::Android.Views.ViewGroup container);

		[Register ("getDrawerContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetDrawerContent_Landroid_view_ViewGroup_Handler:Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		global::Android.Views.View GetDrawerContent (global::Android.Views.ViewGroup container);

		[Register ("getDrawerHeaderContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetDrawerHeaderContent_Landroid_view_ViewGroup_Handler:Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		global::Android.Views.View GetDrawerHeaderContent (global::Android.Views.ViewGroup container);

		[Register ("getDrawerFooterContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetDrawerFooterContent_Landroid_view_ViewGroup_Handler:Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		global::Android.Views.View GetDrawerFooterContent (global::Android.Views.ViewGroup container);
	}

	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter", DoNotGenerateAcw=true)]
	internal partial class IDrawerViewAdapterInvoker : global::Java.Lang.Object, IDrawerViewAdapter {

		/// <summary>
		/// Peer lookup data for this Java interface: its class name and the managed type. It is
		/// shared by every invoker instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter", typeof (IDrawerViewAdapterInvoker));

		/// <summary>
		/// Class reference of the interface itself, used only by Validate for the instance-of test.
		/// Unlike class_ref, no instance owns or releases it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object rather than the interface class, so
		/// lookups resolve against the actual Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. Every lazy GetMethodID lookup
		/// below runs against it. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle. The transfer argument says whether that
		/// wrapper takes over the reference.
		/// </summary>
		public static IDrawerViewAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDrawerViewAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any wrapper state exists. A handle whose
		/// object does not implement the Java interface is rejected with InvalidCastException, and
		/// the message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.navigationdrawer.IDrawerViewAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only if one is held, then zeroes it so a repeated
			// Dispose does not delete it twice. The base class then releases the object handle
			// itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDrawerViewAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would be invalid once the current
			// JNI frame ends. It is promoted to a global reference for the life of the invoker.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the JNI local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Native callback delegate. It is built on first request and then shared by all instances
		/// through this static field.
		/// </summary>
		static Delegate cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter through the Register attribute on
		/// AddContentChangedListener when it binds native methods for a managed implementation. The
		/// first call creates the delegate and later calls return the cached one.
		/// </summary>
		static Delegate GetAddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler ()
		{
			if (cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == null)
				cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_);
			return cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		}

		/// <summary>
		/// Entry point for Java calling addContentChangedListener on a .NET implementation. Both
		/// handles are wrapped with DoNotTransfer because they are JNI local references owned by
		/// the calling frame. The call is then forwarded to the managed method.
		/// </summary>
		static void n_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddContentChangedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID, cached per instance; zero means it has not been looked up yet. It depends on
		/// class_ref, so it is only valid while the invoker is not disposed.
		/// </summary>
		IntPtr id_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		public unsafe void AddContentChangedListener (global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener listener)
		{
			if (id_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == IntPtr.Zero)
				id_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNIEnv.GetMethodID (class_ref, "addContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V");
			// The single argument goes in a one-element stack array that lives only for this call,
			// so no heap allocation is made.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_, __args);
		}

		static Delegate cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache pattern as the add handler, using the removal callback.
		/// </summary>
		static Delegate GetRemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler ()
		{
			if (cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == null)
				cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_);
			return cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		}

		/// <summary>
		/// Java-to-.NET path for removeContentChangedListener. The listener is wrapped without
		/// taking ownership, the same as in the add callback.
		/// </summary>
		static void n_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveContentChangedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance on first use, like the add method's ID.
		/// </summary>
		IntPtr id_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		public unsafe void RemoveContentChangedListener (global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener listener)
		{
			if (id_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == IntPtr.Zero)
				id_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_, __args);
		}

		/// <summary>
		/// Delegate for Java calling getMainContent on a .NET adapter. The marshal type takes two
		/// pointers plus one object and returns an object handle.
		/// </summary>
		static Delegate cb_getMainContent_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetMainContent_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getMainContent_Landroid_view_ViewGroup_ == null)
				cb_getMainContent_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMainContent_Landroid_view_ViewGroup_);
			return cb_getMainContent_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Wraps the container without taking ownership and asks the managed adapter for its view.
		/// ToLocalJniHandle hands Java a fresh local reference to the result, which the Java caller
		/// then owns.
		/// </summary>
		static IntPtr n_GetMainContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMainContent (container));
		}
#pragma warning restore 0169

		IntPtr id_getMainContent_Landroid_view_ViewGroup_;
		/// <summary>
		/// Asks a Java adapter for the main view to place in the given container.
		/// </summary>
		public unsafe global::Android.Views.View GetMainContent (global::Android.Views.ViewGroup container)
		{
			if (id_getMainContent_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getMainContent_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getMainContent", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (container);
			// CallObjectMethod returns a local reference. The wrapper built on the next line takes
			// it over with TransferLocalRef, so there is no explicit DeleteLocalRef here.
			IntPtr __ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMainContent_Landroid_view_ViewGroup_, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getDrawerContent_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetDrawerContent_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getDrawerContent_Landroid_view_ViewGroup_ == null)
				cb_getDrawerContent_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrawerContent_Landroid_view_ViewGroup_);
			return cb_getDrawerContent_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Same path as the main content callback, for the drawer body view.
		/// </summary>
		static IntPtr n_GetDrawerContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDrawerContent (container));
		}
#pragma warning restore 0169

		IntPtr id_getDrawerContent_Landroid_view_ViewGroup_;
		/// <summary>
		/// Fetches the drawer body view from a Java adapter. The returned reference is owned by the
		/// resulting wrapper.
		/// </summary>
		public unsafe global::Android.Views.View GetDrawerContent (global::Android.Views.ViewGroup container)
		{
			if (id_getDrawerContent_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getDrawerContent_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getDrawerContent", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (container);
			IntPtr __ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDrawerContent_Landroid_view_ViewGroup_, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getDrawerHeaderContent_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetDrawerHeaderContent_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getDrawerHeaderContent_Landroid_view_ViewGroup_ == null)
				cb_getDrawerHeaderContent_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrawerHeaderContent_Landroid_view_ViewGroup_);
			return cb_getDrawerHeaderContent_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java-to-.NET path for the drawer header view. The result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetDrawerHeaderContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDrawerHeaderContent (container));
		}
#pragma warning restore 0169

		IntPtr id_getDrawerHeaderContent_Landroid_view_ViewGroup_;
		/// <summary>
		/// Fetches the drawer header view from a Java adapter, in the same way as GetDrawerContent.
		/// </summary>
		public unsafe global::Android.Views.View GetDrawerHeaderContent (global::Android.Views.ViewGroup container)
		{
			if (id_getDrawerHeaderContent_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getDrawerHeaderContent_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getDrawerHeaderContent", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (container);
			IntPtr __ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDrawerHeaderContent_Landroid_view_ViewGroup_, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getDrawerFooterContent_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetDrawerFooterContent_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getDrawerFooterContent_Landroid_view_ViewGroup_ == null)
				cb_getDrawerFooterContent_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrawerFooterContent_Landroid_view_ViewGroup_);
			return cb_getDrawerFooterContent_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java-to-.NET path for the drawer footer view. The result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetDrawerFooterContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDrawerFooterContent (container));
		}
#pragma warning restore 0169

		IntPtr id_getDrawerFooterContent_Landroid_view_ViewGroup_;
		/// <summary>
		/// Fetches the drawer footer view from a Java adapter. The method ID is cached in its own
		/// field after the first call.
		/// </summary>
		public unsafe global::Android.Views.View GetDrawerFooterContent (global::Android.Views.ViewGroup container)
		{
			if (id_getDrawerFooterContent_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getDrawerFooterContent_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getDrawerFooterContent", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (container);
			IntPtr __ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDrawerFooterContent_Landroid_view_ViewGroup_, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
		}

	}
}
