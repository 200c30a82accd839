/*
 * Wraps the Java class com/devexpress/navigation/navigationdrawer/DrawerViewAdapter as a managed
 * peer. C# code can call its methods, and Java can call back into C# subclasses that override
 * them. Each Java method has three parts: a static cached delegate, a static n_ callback that
 * rebuilds managed objects from raw JNI handles and calls the virtual method, and the public
 * virtual method. That public method packs its arguments into a JniArgumentValue array and invokes
 * the Java method through the shared _members table. The Register attributes tie each Java name
 * and signature to the getter that supplies its callback delegate. The ContentChanged event layers
 * a .NET event over the add/remove listener pair, with one listener object held through a weak
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Navigationdrawer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='DrawerViewAdapter']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/DrawerViewAdapter", DoNotGenerateAcw=true)]
	public class DrawerViewAdapter : global::Java.Lang.Object, global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapter
	{
		/// <summary>
		/// Shared lookup table for the Java class and this managed type. Every property and method
		/// below gets its JNI class handle and method IDs through it, so the class string must
		/// match the Java class name exactly or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/DrawerViewAdapter", typeof (DrawerViewAdapter));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members, for code in this assembly that
		/// needs the class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so members inherited from it
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold values come from _members, so they always describe this class and this
		/// managed type, even when the instance is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// tells the base class whether this wrapper takes ownership of the incoming reference.
		/// </summary>
		protected DrawerViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DrawerViewAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means this wrapper is already bound to a Java object, for example
			// by a derived constructor, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than DrawerViewAdapter lets a managed subclass get
			// an instance of its own Java peer class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes ownership of the new local reference. FinishCreateInstance then
			// completes construction, and the two calls must stay in this order with the same
			// __id.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The first handler added creates one implementor through the factory and registers it
		/// with Java via AddContentChangedListener. Later handlers only join that implementor's
		/// Handler delegate, so Java sees a single listener however many handlers are attached.
		/// </summary>
		public event global::System.EventHandler ContentChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener, global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListenerImplementor>(
						ref weak_implementor_AddContentChangedListener,
						__CreateIDrawerViewAdapterContentChangedListenerImplementor,
						AddContentChangedListener,
						__h => __h.Handler += value);
			}
			// Each removal takes the handler off the implementor. Once __IsEmpty reports that no
			// handlers remain, the implementor is unregistered from Java through
			// RemoveContentChangedListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener, global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListenerImplementor>(
						ref weak_implementor_AddContentChangedListener,
						global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListenerImplementor.__IsEmpty,
						__v => RemoveContentChangedListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper. It gives the new implementor this adapter as its
		/// constructor argument.
		/// </summary>
		private global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListenerImplementor __CreateIDrawerViewAdapterContentChangedListenerImplementor ()
		{
			return new global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListenerImplementor (this);
		}
		/// <summary>
		/// Weak reference to the single implementor shared by all ContentChanged handlers. The
		/// event accessors pass it by ref so EventHelper can set it on the first add and clear it
		/// on the last remove.
		/// </summary>
		System.WeakReference weak_implementor_AddContentChangedListener;

		/// <summary>
		/// Cached callback delegate for Java calls of addContentChangedListener. It is built once
		/// on first request and then reused.
		/// </summary>
		static Delegate cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler getter in the Register attribute on AddContentChangedListener.
		/// JNINativeWrapper.CreateDelegate wraps the n_ method so a managed exception thrown during
		/// the callback is handled by the runtime instead of passing straight into Java.
		/// </summary>
		static Delegate GetAddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler ()
		{
			if (cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == null)
				cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_);
			return cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		}

		/// <summary>
		/// Runs when Java calls addContentChangedListener on an object with a managed peer. It
		/// wraps the raw this and listener handles without taking ownership, because they belong to
		/// the Java caller, then calls the virtual method so any C# override runs.
		/// </summary>
		static void n_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener listener = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddContentChangedListener (listener);
		}
#pragma warning restore 0169

		[Register ("addContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V", "GetAddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler")]
		public virtual unsafe void AddContentChangedListener (global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener listener)
		{
			const string __id = "addContentChangedListener.(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V";
			// The argument array lives on the stack for the duration of the call. Its length must
			// match the parameter count in the Java signature in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the listener wrapper alive until the Java call has returned, so collection
			// cannot release its handle while Java is still reading it.
			GC.KeepAlive (listener);
		}

		/// <summary>
		/// Cached callback delegate for Java calls of clearContentChangedListener, built lazily
		/// like the others.
		/// </summary>
		static Delegate cb_clearContentChangedListener;
#pragma warning disable 0169
		static Delegate GetClearContentChangedListenerHandler ()
		{
			if (cb_clearContentChangedListener == null)
				cb_clearContentChangedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearContentChangedListener);
			return cb_clearContentChangedListener;
		}

		/// <summary>
		/// Has no arguments to convert beyond this, so it only rebuilds the adapter wrapper and
		/// forwards the call.
		/// </summary>
		static void n_ClearContentChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContentChangedListener ();
		}
#pragma warning restore 0169

		[Register ("clearContentChangedListener", "()V", "GetClearContentChangedListenerHandler")]
		public virtual unsafe void ClearContentChangedListener ()
		{
			const string __id = "clearContentChangedListener.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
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
		/// Converts the managed View result into a new local JNI reference for Java to receive. A
		/// null View becomes a zero handle.
		/// </summary>
		static IntPtr n_GetDrawerContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetDrawerContent (container));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getDrawerContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetDrawerContent_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetDrawerContent (global::Android.Views.ViewGroup container)
		{
			const string __id = "getDrawerContent.(Landroid/view/ViewGroup;)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// and frees it. A null Java result gives a null View.
			var __r = global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// The container must stay reachable until the Java call has finished with its handle.
			GC.KeepAlive (container);
			return __r;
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
		/// Same conversion as the drawer-content callback: it wraps the container without ownership
		/// and returns a fresh local reference to the footer View, or zero.
		/// </summary>
		static IntPtr n_GetDrawerFooterContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetDrawerFooterContent (container));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getDrawerFooterContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetDrawerFooterContent_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetDrawerFooterContent (global::Android.Views.ViewGroup container)
		{
			const string __id = "getDrawerFooterContent.(Landroid/view/ViewGroup;)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (container);
			return __r;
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
		/// Callback for Java calls of getDrawerHeaderContent. It forwards to the virtual method and
		/// returns its View as a local handle.
		/// </summary>
		static IntPtr n_GetDrawerHeaderContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetDrawerHeaderContent (container));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getDrawerHeaderContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetDrawerHeaderContent_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetDrawerHeaderContent (global::Android.Views.ViewGroup container)
		{
			const string __id = "getDrawerHeaderContent.(Landroid/view/ViewGroup;)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (container);
			return __r;
		}

		static Delegate cb_getMainContent_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetMainContent_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getMainContent_Landroid_view_ViewGroup_ == null)
				cb_getMainContent_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMainContent_Landroid_view_ViewGroup_);
			return cb_getMainContent_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Callback for Java calls of getMainContent. A null managed result is returned to Java as
		/// a zero handle.
		/// </summary>
		static IntPtr n_GetMainContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetMainContent (container));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getMainContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetMainContent_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetMainContent (global::Android.Views.ViewGroup container)
		{
			const string __id = "getMainContent.(Landroid/view/ViewGroup;)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (container);
			return __r;
		}

		static Delegate cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler ()
		{
			if (cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == null)
				cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_);
			return cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		}

		/// <summary>
		/// Runs when Java calls removeContentChangedListener on an object with a managed peer. It
		/// wraps the listener without ownership and forwards it to the virtual method.
		/// </summary>
		static void n_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener listener = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveContentChangedListener (listener);
		}
#pragma warning restore 0169

		[Register ("removeContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V", "GetRemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler")]
		public virtual unsafe void RemoveContentChangedListener (global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapterContentChangedListener listener)
		{
			const string __id = "removeContentChangedListener.(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (listener);
		}

		static Delegate cb_setDrawerContent_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetDrawerContent_Landroid_view_View_Handler ()
		{
			if (cb_setDrawerContent_Landroid_view_View_ == null)
				cb_setDrawerContent_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerContent_Landroid_view_View_);
			return cb_setDrawerContent_Landroid_view_View_;
		}

		/// <summary>
		/// The View argument is wrapped with DoNotTransfer because the reference belongs to the
		/// Java caller and must not be freed here.
		/// </summary>
		static void n_SetDrawerContent_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View content = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_content, JniHandleOwnership.DoNotTransfer);
			__this.SetDrawerContent (content);
		}
#pragma warning restore 0169

		[Register ("setDrawerContent", "(Landroid/view/View;)V", "GetSetDrawerContent_Landroid_view_View_Handler")]
		public virtual unsafe void SetDrawerContent (global::Android.Views.View content)
		{
			const string __id = "setDrawerContent.(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the View wrapper from being collected until Java has received its handle.
			GC.KeepAlive (content);
		}

		static Delegate cb_setDrawerFooterContent_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetDrawerFooterContent_Landroid_view_View_Handler ()
		{
			if (cb_setDrawerFooterContent_Landroid_view_View_ == null)
				cb_setDrawerFooterContent_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerFooterContent_Landroid_view_View_);
			return cb_setDrawerFooterContent_Landroid_view_View_;
		}

		/// <summary>
		/// Callback for Java calls of setDrawerFooterContent. It wraps the incoming View without
		/// ownership and calls the virtual setter.
		/// </summary>
		static void n_SetDrawerFooterContent_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View content = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_content, JniHandleOwnership.DoNotTransfer);
			__this.SetDrawerFooterContent (content);
		}
#pragma warning restore 0169

		[Register ("setDrawerFooterContent", "(Landroid/view/View;)V", "GetSetDrawerFooterContent_Landroid_view_View_Handler")]
		public virtual unsafe void SetDrawerFooterContent (global::Android.Views.View content)
		{
			const string __id = "setDrawerFooterContent.(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (content);
		}

		static Delegate cb_setDrawerHeaderContent_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetDrawerHeaderContent_Landroid_view_View_Handler ()
		{
			if (cb_setDrawerHeaderContent_Landroid_view_View_ == null)
				cb_setDrawerHeaderContent_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerHeaderContent_Landroid_view_View_);
			return cb_setDrawerHeaderContent_Landroid_view_View_;
		}

		/// <summary>
		/// Callback for Java calls of setDrawerHeaderContent. It forwards the wrapped View to the
		/// virtual setter.
		/// </summary>
		static void n_SetDrawerHeaderContent_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View content = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_content, JniHandleOwnership.DoNotTransfer);
			__this.SetDrawerHeaderContent (content);
		}
#pragma warning restore 0169

		[Register ("setDrawerHeaderContent", "(Landroid/view/View;)V", "GetSetDrawerHeaderContent_Landroid_view_View_Handler")]
		public virtual unsafe void SetDrawerHeaderContent (global::Android.Views.View content)
		{
			const string __id = "setDrawerHeaderContent.(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (content);
		}

		static Delegate cb_setMainContent_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetMainContent_Landroid_view_View_Handler ()
		{
			if (cb_setMainContent_Landroid_view_View_ == null)
				cb_setMainContent_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMainContent_Landroid_view_View_);
			return cb_setMainContent_Landroid_view_View_;
		}

		/// <summary>
		/// Callback for Java calls of setMainContent. The wrapped View is not owned by this method.
		/// </summary>
		static void n_SetMainContent_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View content = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_content, JniHandleOwnership.DoNotTransfer);
			__this.SetMainContent (content);
		}
#pragma warning restore 0169

		[Register ("setMainContent", "(Landroid/view/View;)V", "GetSetMainContent_Landroid_view_View_Handler")]
		public virtual unsafe void SetMainContent (global::Android.Views.View content)
		{
			const string __id = "setMainContent.(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (content);
		}

		static Delegate cb_setMainContentPage_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetMainContentPage_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_setMainContentPage_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_setMainContentPage_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetMainContentPage_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_setMainContentPage_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both arguments arrive as plain Java objects and are wrapped as Java.Lang.Object, so no
		/// type conversion happens on the managed side.
		/// </summary>
		static void n_SetMainContentPage_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content, IntPtr native_fragmentManager)
		{
			global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object content = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_content, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fragmentManager = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fragmentManager, JniHandleOwnership.DoNotTransfer);
			__this.SetMainContentPage (content, fragmentManager);
		}
#pragma warning restore 0169

		[Register ("setMainContentPage", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetSetMainContentPage_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetMainContentPage (global::Java.Lang.Object content, global::Java.Lang.Object fragmentManager)
		{
			const string __id = "setMainContentPage.(Ljava/lang/Object;Ljava/lang/Object;)V";
			// Two slots, one for each parameter of the (Object, Object) signature, filled in
			// declaration order: content first, then fragmentManager.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			__args [1] = new JniArgumentValue ((fragmentManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentManager).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both wrappers stay reachable until the Java call has returned.
			GC.KeepAlive (content);
			GC.KeepAlive (fragmentManager);
		}

	}
}
