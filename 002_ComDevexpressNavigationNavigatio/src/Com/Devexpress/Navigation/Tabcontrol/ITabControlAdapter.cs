/*
 * Binds a Java tab-control adapter interface and its items-changed listener interface to C#, so
 * that calls can cross JNI between the two runtimes. Both interfaces map every member to a Java
 * method name and JNI signature. ITabControlAdapterInvoker wraps a Java object that implements the
 * adapter. Its public members look up a method ID on that object's runtime class and call it with
 * packed arguments, while its static n_ methods run the other way, letting Java call a managed
 * adapter through delegates named in the Register attributes.
 * ITabControlAdapterItemsChangedListenerInvoker has only the outbound half and forwards each
 * notification to a Java listener. Each invoker holds a global reference to its object's class
 * from construction until Dispose, and looks up method IDs against that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabcontrol
{
	/// <summary>
	/// What the native tab control asks of the tabs it shows: their number, each tab's header and view (or
	/// fragment, when the tabs are pages), and a listener to tell of changes to the tabs.
	/// </summary>
	[Register ("com/devexpress/navigation/tabcontrol/ITabControlAdapter", "", "Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker")]
	public partial interface ITabControlAdapter : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The first two Register strings must match the Java method name and JNI signature
		/// exactly. The third names a static method on ITabControlAdapterInvoker that returns the
		/// delegate Java uses to reach a managed implementation of this member.
		/// </summary>
		[Register ("addItemsSetChangedListener", "(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener;)V", "GetAddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_Handler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		void AddItemsSetChangedListener (global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterItemsChangedListener listener);

		/// <summary>
		/// The JNI signature ()V means the method takes no arguments and returns nothing, so no
		/// argument array is built when it is called.
		/// </summary>
		[Register ("clearItemsSetChangedListener", "()V", "GetClearItemsSetChangedListenerHandler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		void ClearItemsSetChangedListener ();

		/// <summary>
		/// The JNI signature returns java/lang/Object, so the result arrives as plain
		/// Java.Lang.Object and callers must cast it to the type they expect.
		/// </summary>
		[Register ("getFragment", "(I)Ljava/lang/Object;", "GetGetFragment_IHandler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		global::Java.Lang.Object GetFragment (int index);

		/// <summary>
		/// Takes the container the header will be placed in and a tab index, and returns a
		/// HeaderItemModel rather than a bare view.
		/// </summary>
		[Register ("getHeaderView", "(Landroid/view/ViewGroup;I)Lcom/devexpress/navigation/tabs/models/HeaderItemModel;", "GetGetHeaderView_Landroid_view_ViewGroup_IHandler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemModel GetHeaderView (global::Android.Views.ViewGroup container, int index);

		/// <summary>
		/// Java returns a java.util.List; across the bridge it is exposed as an IList of
		/// HeaderItemModel in both directions.
		/// </summary>
		[Register ("getHeaderViews", "(Landroid/view/ViewGroup;)Ljava/util/List;", "GetGetHeaderViews_Landroid_view_ViewGroup_Handler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		global::System.Collections.Generic.IList<global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemModel> GetHeaderViews (global::Android.Views.ViewGroup container);

		[Register ("getView", "(Landroid/view/ViewGroup;I)Landroid/view/View;", "GetGetView_Landroid_view_ViewGroup_IHandler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")]
		global::Android.Views.View GetView (global::Android.Views.ViewGroup container, int index);

		/// <summary>
		/// Only a getter is registered, so the count can be read but not set from C#.
		/// </summary>
		int ItemsCount {
			[Register ("getItemsCount", "()I", "GetGetItemsCountHandler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")] get;
		}

		/// <summary>
		/// A getter and setter pair bound to isFragmentAdapter and setFragmentAdapter; the C# bool
		/// maps to the JNI Z type in both signatures.
		/// </summary>
		bool IsFragmentAdapter {
			[Register ("isFragmentAdapter", "()Z", "GetIsFragmentAdapterHandler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")] get;
			[Register ("setFragmentAdapter", "(Z)V", "GetSetFragmentAdapter_ZHandler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")] set;
		}

		/// <summary>
		/// Typed as Java.Lang.Object on both accessors to match the java/lang/Object signatures, so
		/// any Java object passes the bridge and the caller must supply and cast the actual manager
		/// type.
		/// </summary>
		global::Java.Lang.Object FragmentManager {
			[Register ("getFragmentManager", "()Ljava/lang/Object;", "GetGetFragmentManagerHandler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")] get;
			[Register ("setFragmentManager", "(Ljava/lang/Object;)V", "GetSetFragmentManager_Ljava_lang_Object_Handler:Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Xamarin.Android.Navigation")] set;
		}
	}

	/// <summary>
	/// How a tab control's adapter tells it that its tabs or templates changed.
	/// </summary>
	[Register ("com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener", "", "Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterItemsChangedListenerInvoker")]
	public partial interface ITabControlAdapterItemsChangedListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Unlike the adapter's members, these carry an empty third Register string, and the
		/// listener invoker below defines no static callbacks; it only forwards calls to a Java
		/// listener.
		/// </summary>
		[Register ("onClearItems", "()V", "")]
		void OnClearItems ();

		/// <summary>
		/// The int argument is a tab index; onAddItem, onRemoveItem and onSetItem share the (I)V
		/// signature and differ only in name.
		/// </summary>
		[Register ("onAddItem", "(I)V", "")]
		void OnAddItem (int index);

		[Register ("onRemoveItem", "(I)V", "")]
		void OnRemoveItem (int index);

		[Register ("onSetItem", "(I)V", "")]
		void OnSetItem (int index);

		[Register ("onContentTemplateChanged", "()V", "")]
		void OnContentTemplateChanged ();

		[Register ("onHeaderTemplateChanged", "()V", "")]
		void OnHeaderTemplateChanged ();
	}

	[global::Android.Runtime.Register ("com/devexpress/navigation/tabcontrol/ITabControlAdapter", DoNotGenerateAcw=true)]
	internal partial class ITabControlAdapterInvoker : global::Java.Lang.Object, ITabControlAdapter {

		/// <summary>
		/// Peer members keyed by the Java interface name. java_class_ref reads the class handle
		/// from them, and Validate uses it to check that an incoming handle implements the
		/// interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabcontrol/ITabControlAdapter", typeof (ITabControlAdapterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, so the value is only meaningful between construction
		/// and Dispose, which zeroes it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface. It is made
		/// in the constructor and released in Dispose, and every method ID in this class is looked
		/// up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Runs inside the base constructor call, before the base type takes the handle, so a Java
		/// object that does not implement the interface fails with an InvalidCastException naming
		/// its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.tabcontrol.ITabControlAdapter"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference first and then zeroes it, so a second Dispose finds
		/// IntPtr.Zero and skips the delete. Only after that does the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
		/// The constructor therefore promotes it to a global reference that outlives the call and
		/// deletes the local one at once to free its slot.
		/// </summary>
		public ITabControlAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getItemsCount; it is static, so all
		/// instances share one delegate made on first request.
		/// </summary>
		static Delegate cb_getItemsCount;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the connector name in the Register attribute on ItemsCount, not by
		/// direct calls in this code. It builds the delegate once and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetGetItemsCountHandler ()
		{
			if (cb_getItemsCount == null)
				cb_getItemsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemsCount);
			return cb_getItemsCount;
		}

		/// <summary>
		/// Runs when Java calls getItemsCount on a managed adapter. The native this handle is
		/// mapped back to the managed object with DoNotTransfer, because the reference still
		/// belongs to the caller, and the property's int is returned unchanged.
		/// </summary>
		static int n_GetItemsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemsCount;
		}
#pragma warning restore 0169

		static Delegate cb_isFragmentAdapter;
#pragma warning disable 0169
		static Delegate GetIsFragmentAdapterHandler ()
		{
			if (cb_isFragmentAdapter == null)
				cb_isFragmentAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFragmentAdapter);
			return cb_isFragmentAdapter;
		}

		/// <summary>
		/// Follows the same path as n_GetItemsCount; the C# bool becomes the JNI boolean that the Z
		/// signature declares.
		/// </summary>
		static bool n_IsFragmentAdapter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFragmentAdapter;
		}
#pragma warning restore 0169

		static Delegate cb_setFragmentAdapter_Z;
#pragma warning disable 0169
		static Delegate GetSetFragmentAdapter_ZHandler ()
		{
			if (cb_setFragmentAdapter_Z == null)
				cb_setFragmentAdapter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFragmentAdapter_Z);
			return cb_setFragmentAdapter_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain argument and is assigned to the managed property; there
		/// is no result to marshal back.
		/// </summary>
		static void n_SetFragmentAdapter_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsFragmentAdapter = value;
		}
#pragma warning restore 0169

		static Delegate cb_getFragmentManager;
#pragma warning disable 0169
		static Delegate GetGetFragmentManagerHandler ()
		{
			if (cb_getFragmentManager == null)
				cb_getFragmentManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFragmentManager);
			return cb_getFragmentManager;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed result into a new local JNI reference, which is what
		/// the Java caller receives.
		/// </summary>
		static IntPtr n_GetFragmentManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FragmentManager);
		}
#pragma warning restore 0169

		static Delegate cb_setFragmentManager_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetFragmentManager_Ljava_lang_Object_Handler ()
		{
			if (cb_setFragmentManager_Ljava_lang_Object_ == null)
				cb_setFragmentManager_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFragmentManager_Ljava_lang_Object_);
			return cb_setFragmentManager_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both handles are looked up with DoNotTransfer, so the managed side does not take
		/// ownership of the references Java passed in.
		/// </summary>
		static void n_SetFragmentManager_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.FragmentManager = value;
		}
#pragma warning restore 0169

		static Delegate cb_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_;
#pragma warning disable 0169
		static Delegate GetAddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_Handler ()
		{
			if (cb_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ == null)
				cb_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_);
			return cb_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_;
		}

		/// <summary>
		/// The Java listener handle is wrapped as the managed listener interface before it is
		/// passed to the managed adapter.
		/// </summary>
		static void n_AddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterItemsChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddItemsSetChangedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance and start as IntPtr.Zero, which marks an ID not yet
		/// looked up. The first call resolves it against class_ref, and later calls reuse it.
		/// </summary>
		IntPtr id_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_;
		public unsafe void AddItemsSetChangedListener (global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterItemsChangedListener listener)
		{
			if (id_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ == IntPtr.Zero)
				id_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ = JNIEnv.GetMethodID (class_ref, "addItemsSetChangedListener", "(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener;)V");
			// A one-slot JValue array on the stack holds the single argument that the signature
			// declares; the slot count must match the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_, __args);
		}

		static Delegate cb_clearItemsSetChangedListener;
#pragma warning disable 0169
		static Delegate GetClearItemsSetChangedListenerHandler ()
		{
			if (cb_clearItemsSetChangedListener == null)
				cb_clearItemsSetChangedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearItemsSetChangedListener);
			return cb_clearItemsSetChangedListener;
		}

		static void n_ClearItemsSetChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItemsSetChangedListener ();
		}
#pragma warning restore 0169

		IntPtr id_clearItemsSetChangedListener;
		public unsafe void ClearItemsSetChangedListener ()
		{
			if (id_clearItemsSetChangedListener == IntPtr.Zero)
				id_clearItemsSetChangedListener = JNIEnv.GetMethodID (class_ref, "clearItemsSetChangedListener", "()V");
			// The method takes no arguments, so null is passed in place of the argument array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearItemsSetChangedListener, null);
		}

		static Delegate cb_getFragment_I;
#pragma warning disable 0169
		static Delegate GetGetFragment_IHandler ()
		{
			if (cb_getFragment_I == null)
				cb_getFragment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFragment_I);
			return cb_getFragment_I;
		}

		/// <summary>
		/// For example, Java calling getFragment(2) reaches the managed GetFragment(2), and the
		/// returned object goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetFragment_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFragment (index));
		}
#pragma warning restore 0169

		IntPtr id_getFragment_I;
		public unsafe global::Java.Lang.Object GetFragment (int index)
		{
			if (id_getFragment_I == IntPtr.Zero)
				id_getFragment_I = JNIEnv.GetMethodID (class_ref, "getFragment", "(I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the wrapper
			// that GetObject returns, so it is not deleted here.
			IntPtr __ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFragment_I, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getHeaderView_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		static Delegate GetGetHeaderView_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_getHeaderView_Landroid_view_ViewGroup_I == null)
				cb_getHeaderView_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetHeaderView_Landroid_view_ViewGroup_I);
			return cb_getHeaderView_Landroid_view_ViewGroup_I;
		}

		/// <summary>
		/// Maps both the adapter and the container handle to managed objects without taking
		/// ownership, then returns the HeaderItemModel as a local reference.
		/// </summary>
		static IntPtr n_GetHeaderView_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_container, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetHeaderView (container, index));
		}
#pragma warning restore 0169

		IntPtr id_getHeaderView_Landroid_view_ViewGroup_I;
		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemModel GetHeaderView (global::Android.Views.ViewGroup container, int index)
		{
			if (id_getHeaderView_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_getHeaderView_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "getHeaderView", "(Landroid/view/ViewGroup;I)Lcom/devexpress/navigation/tabs/models/HeaderItemModel;");
			// For GetHeaderView(container, 2) the array holds the container in slot 0 and 2 in
			// slot 1, the order the signature (Landroid/view/ViewGroup;I) requires.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (container);
			__args [1] = new JValue (index);
			IntPtr __ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHeaderView_Landroid_view_ViewGroup_I, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemModel> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getHeaderViews_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetHeaderViews_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getHeaderViews_Landroid_view_ViewGroup_ == null)
				cb_getHeaderViews_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHeaderViews_Landroid_view_ViewGroup_);
			return cb_getHeaderViews_Landroid_view_ViewGroup_;
		}

		static IntPtr n_GetHeaderViews_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed list into a Java list handle, so Java
			// receives the java.util.List its signature promises.
			return global::Android.Runtime.JavaList<global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemModel>.ToLocalJniHandle (__this.GetHeaderViews (container));
		}
#pragma warning restore 0169

		IntPtr id_getHeaderViews_Landroid_view_ViewGroup_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemModel> GetHeaderViews (global::Android.Views.ViewGroup container)
		{
			if (id_getHeaderViews_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getHeaderViews_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getHeaderViews", "(Landroid/view/ViewGroup;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (container);
			IntPtr __ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHeaderViews_Landroid_view_ViewGroup_, __args);
			// FromJniHandle wraps the returned Java list as an IList and takes over the local
			// reference.
			return global::Android.Runtime.JavaList<global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemModel>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getView_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		static Delegate GetGetView_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_getView_Landroid_view_ViewGroup_I == null)
				cb_getView_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetView_Landroid_view_ViewGroup_I);
			return cb_getView_Landroid_view_ViewGroup_I;
		}

		/// <summary>
		/// Same path as n_GetHeaderView, except that the result is a plain Android view.
		/// </summary>
		static IntPtr n_GetView_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_container, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetView (container, index));
		}
#pragma warning restore 0169

		IntPtr id_getView_Landroid_view_ViewGroup_I;
		public unsafe global::Android.Views.View GetView (global::Android.Views.ViewGroup container, int index)
		{
			if (id_getView_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_getView_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "getView", "(Landroid/view/ViewGroup;I)Landroid/view/View;");
			// Container in slot 0 and index in slot 1, matching the (Landroid/view/ViewGroup;I)
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (container);
			__args [1] = new JValue (index);
			IntPtr __ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getView_Landroid_view_ViewGroup_I, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Unlike the methods above, the properties look up their method ID on every access instead
		/// of caching it in a field.
		/// </summary>
		public unsafe int ItemsCount {
			get {
				IntPtr id = JNIEnv.GetMethodID (class_ref, "getItemsCount", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id, null);
			}
		}

		public unsafe bool IsFragmentAdapter {
			get {
				IntPtr id = JNIEnv.GetMethodID (class_ref, "isFragmentAdapter", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id, null);
			}
			// Packs the bool into a one-slot array and calls setFragmentAdapter, which returns
			// nothing.
			set {
				IntPtr id = JNIEnv.GetMethodID (class_ref, "setFragmentAdapter", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id, __args);
			}
		}

		public unsafe global::Java.Lang.Object FragmentManager {
			get {
				IntPtr id = JNIEnv.GetMethodID (class_ref, "getFragmentManager", "()Ljava/lang/Object;");
				// The result is wrapped as Java.Lang.Object whatever its Java class, taking over
				// the local reference from CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id, null), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = JNIEnv.GetMethodID (class_ref, "setFragmentManager", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				// The setter passes any Java object through the Object signature without checking
				// its type.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id, __args);
			}
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener", DoNotGenerateAcw=true)]
	internal partial class ITabControlAdapterItemsChangedListenerInvoker : global::Java.Lang.Object, ITabControlAdapterItemsChangedListener {

		/// <summary>
		/// Uses the same peer, class reference and Dispose handling as the adapter invoker, keyed
		/// by the nested Java interface name with its $ separator.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener", typeof (ITabControlAdapterItemsChangedListenerInvoker));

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

		IntPtr class_ref;

		/// <summary>
		/// The error message uses the dotted form of the nested interface name, while the peer
		/// lookup uses the $ form.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.tabcontrol.ITabControlAdapter.ItemsChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and frees the local one, just as the
		/// adapter invoker does.
		/// </summary>
		public ITabControlAdapterItemsChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_onClearItems;
		/// <summary>
		/// Uses the CallVoidMethod overload with no argument array, since onClearItems takes none.
		/// </summary>
		public unsafe void OnClearItems ()
		{
			if (id_onClearItems == IntPtr.Zero)
				id_onClearItems = JNIEnv.GetMethodID (class_ref, "onClearItems", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClearItems);
		}

		IntPtr id_onAddItem_I;
		/// <summary>
		/// The index is passed as a JNI int in a one-slot array. OnRemoveItem and OnSetItem follow
		/// the same pattern, each with its own cached ID.
		/// </summary>
		public unsafe void OnAddItem (int index)
		{
			if (id_onAddItem_I == IntPtr.Zero)
				id_onAddItem_I = JNIEnv.GetMethodID (class_ref, "onAddItem", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAddItem_I, __args);
		}

		IntPtr id_onRemoveItem_I;
		public unsafe void OnRemoveItem (int index)
		{
			if (id_onRemoveItem_I == IntPtr.Zero)
				id_onRemoveItem_I = JNIEnv.GetMethodID (class_ref, "onRemoveItem", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRemoveItem_I, __args);
		}

		IntPtr id_onSetItem_I;
		public unsafe void OnSetItem (int index)
		{
			if (id_onSetItem_I == IntPtr.Zero)
				id_onSetItem_I = JNIEnv.GetMethodID (class_ref, "onSetItem", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSetItem_I, __args);
		}

		IntPtr id_onContentTemplateChanged;
		/// <summary>
		/// No argument is sent, so the listener learns only that the content template changed, not
		/// which tab it affects.
		/// </summary>
		public unsafe void OnContentTemplateChanged ()
		{
			if (id_onContentTemplateChanged == IntPtr.Zero)
				id_onContentTemplateChanged = JNIEnv.GetMethodID (class_ref, "onContentTemplateChanged", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onContentTemplateChanged);
		}

		IntPtr id_onHeaderTemplateChanged;
		/// <summary>
		/// Mirrors OnContentTemplateChanged with its own cached method ID for
		/// onHeaderTemplateChanged.
		/// </summary>
		public unsafe void OnHeaderTemplateChanged ()
		{
			if (id_onHeaderTemplateChanged == IntPtr.Zero)
				id_onHeaderTemplateChanged = JNIEnv.GetMethodID (class_ref, "onHeaderTemplateChanged", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHeaderTemplateChanged);
		}
	}
}
