/*
 * Lets .NET code create and configure the Java tab control and subscribe to its two listener
 * callbacks as .NET events. Most properties are write-only setters, while HeaderSettings and
 * Appearance are read-only getters. Each setter and method packs its arguments into a stack array
 * and calls the Java method by name and signature through the shared peer members. Calls are
 * non-virtual, since the class is sealed. Each event keeps one listener implementor per control,
 * reachable through a weak reference. The first subscriber creates that implementor and registers
 * it with the Java control, and later subscribers add to its Handler. When Java calls back, the
 * implementor builds the event args and raises Handler with the control as sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation {
	/// <summary>
	/// The native tab control: a header panel with one header per tab and the content of the selected tab, both
	/// asked of its adapter. It tells its listeners of a tap on a header (which they may cancel) and of the tab
	/// the user selects.
	/// </summary>
	[Register ("com/devexpress/navigation/TabControl", DoNotGenerateAcw=true)]
	public sealed class TabControl : global::Android.Views.ViewGroup {
		/// <summary>
		/// Peer lookup data for the Java TabControl class, shared by every instance. All method
		/// calls below resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabControl", typeof (TabControl));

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
		/// Wraps an existing Java control when a Java handle is turned into a managed object. No
		/// new Java object is created.
		/// </summary>
		internal TabControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TabControl (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero Handle means a Java peer is already attached. Returning early ensures
			// that one managed instance never creates a second Java object.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed as a null Java reference. Otherwise the context's own
			// handle is used.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StartCreateInstance allocates the Java object for the runtime type. SetHandle binds
			// it to this instance and takes over the local reference. FinishCreateInstance then
			// runs the Java constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the context wrapper alive until the Java constructor has used its handle, so
			// it cannot be collected in the middle of the call.
			GC.KeepAlive (context);
		}

		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			// Passes layout to the Java implementation. The five values are packed in the order of
			// the (ZIIII) signature: the changed flag, then left, top, right and bottom.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Write-only: the adapter can be set but not read back through this binding. Null is
		/// passed as a null Java reference.
		/// </summary>
		public unsafe global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter Adapter {
			[Register ("setAdapter", "(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter;)V", "")]
			set {
				const string __id = "setAdapter.(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps the adapter wrapper alive until the Java setter has received its handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The index is passed as is. No range check happens here, so any int reaches the Java
		/// setter.
		/// </summary>
		public unsafe int SelectedItemIndex {
			[Register ("setSelectedItemIndex", "(I)V", "")]
			set {
				const string __id = "setSelectedItemIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Each read calls Java again and returns a wrapper that owns the new local reference.
		/// Reading twice therefore makes two JNI calls.
		/// </summary>
		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.HeaderSettings HeaderSettings {
			[Register ("getHeaderSettings", "()Lcom/devexpress/navigation/tabs/models/HeaderSettings;", "")]
			get {
				const string __id = "getHeaderSettings.()Lcom/devexpress/navigation/tabs/models/HeaderSettings;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabs.Models.HeaderSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as HeaderSettings: a fresh Java call on every read.
		/// </summary>
		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabControlAppearance Appearance {
			[Register ("getAppearance", "()Lcom/devexpress/navigation/tabs/models/TabControlAppearance;", "")]
			get {
				const string __id = "getAppearance.()Lcom/devexpress/navigation/tabs/models/TabControlAppearance;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabs.Models.TabControlAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sizes are floats passed to Java unchanged. No conversion or clamping against the min and
		/// max properties happens here.
		/// </summary>
		public unsafe float HeaderPanelHeight {
			[Register ("setHeaderPanelHeight", "(F)V", "")]
			set {
				const string __id = "setHeaderPanelHeight.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Write-only, like the other panel size properties. The value is forwarded without any
		/// check against HeaderPanelHeight.
		/// </summary>
		public unsafe float HeaderPanelMinHeight {
			[Register ("setHeaderPanelMinHeight", "(F)V", "")]
			set {
				const string __id = "setHeaderPanelMinHeight.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float HeaderPanelMaxHeight {
			[Register ("setHeaderPanelMaxHeight", "(F)V", "")]
			set {
				const string __id = "setHeaderPanelMaxHeight.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The width setters mirror the height ones: each forwards one float to its own Java
		/// setter.
		/// </summary>
		public unsafe float HeaderPanelWidth {
			[Register ("setHeaderPanelWidth", "(F)V", "")]
			set {
				const string __id = "setHeaderPanelWidth.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float HeaderPanelMinWidth {
			[Register ("setHeaderPanelMinWidth", "(F)V", "")]
			set {
				const string __id = "setHeaderPanelMinWidth.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float HeaderPanelMaxWidth {
			[Register ("setHeaderPanelMaxWidth", "(F)V", "")]
			set {
				const string __id = "setHeaderPanelMaxWidth.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Null is passed as a null Java reference. The wrapper is kept alive until the call
		/// returns.
		/// </summary>
		public unsafe global::Com.Devexpress.Navigation.Common.Position HeaderPanelPosition {
			[Register ("setHeaderPanelPosition", "(Lcom/devexpress/navigation/common/Position;)V", "")]
			set {
				const string __id = "setHeaderPanelPosition.(Lcom/devexpress/navigation/common/Position;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Alignment is a plain int with no validation on the .NET side.
		/// </summary>
		public unsafe int HeaderPanelContentAlignment {
			[Register ("setHeaderPanelContentAlignment", "(I)V", "")]
			set {
				const string __id = "setHeaderPanelContentAlignment.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Plain int forwarded unchanged; its allowed values are not checked here.
		/// </summary>
		public unsafe int IndicatorScrollAlignment {
			[Register ("setIndicatorScrollAlignment", "(I)V", "")]
			set {
				const string __id = "setIndicatorScrollAlignment.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Write-only switch; there is no getter to read the current state back.
		/// </summary>
		public unsafe bool ScrollAnimationEnabled {
			[Register ("setScrollAnimationEnabled", "(Z)V", "")]
			set {
				const string __id = "setScrollAnimationEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Write-only switch forwarded as a JNI boolean.
		/// </summary>
		public unsafe bool SwipeEnabled {
			[Register ("setSwipeEnabled", "(Z)V", "")]
			set {
				const string __id = "setSwipeEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// EventHelper reuses the implementor behind the weak reference if it is still alive and
		/// adds the handler to it. Otherwise it creates a new one through the factory and registers
		/// it with AddTabItemSelectedListener.
		/// </summary>
		public event EventHandler<global::Com.Devexpress.Navigation.TabControl.TabItemSelectedEventArgs> TabItemSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListener, global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListenerImplementor>(
						ref weak_implementor_AddTabItemSelectedListener,
						__CreateITabItemSelectedListenerImplementor,
						AddTabItemSelectedListener,
						__h => __h.Handler += value);
			}
			// Removes the handler. If __IsEmpty then reports no handlers left, the implementor is
			// unregistered from the Java control through RemoveTabItemSelectedListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListener, global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListenerImplementor>(
						ref weak_implementor_AddTabItemSelectedListener,
						global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListenerImplementor.__IsEmpty,
						__v => RemoveTabItemSelectedListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. The control is captured as the sender of every
		/// TabItemSelected event.
		/// </summary>
		global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListenerImplementor __CreateITabItemSelectedListenerImplementor ()
		{
			return new global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListenerImplementor (this);
		}
		/// <summary>
		/// Weak reference to the current selected-listener implementor, so this field alone does
		/// not keep it alive. It is shared by the event's add and remove accessors.
		/// </summary>
		WeakReference weak_implementor_AddTabItemSelectedListener;

		[Register ("addTabItemSelectedListener", "(Lcom/devexpress/navigation/TabControl$TabItemSelectedListener;)V", "")]
		public unsafe void AddTabItemSelectedListener (global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListener listener)
		{
			const string __id = "addTabItemSelectedListener.(Lcom/devexpress/navigation/TabControl$TabItemSelectedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is passed as a null Java reference. The wrapper is kept alive until the Java
			// call has returned.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (listener);
		}

		[Register ("removeTabItemSelectedListener", "(Lcom/devexpress/navigation/TabControl$TabItemSelectedListener;)V", "")]
		public unsafe void RemoveTabItemSelectedListener (global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListener listener)
		{
			const string __id = "removeTabItemSelectedListener.(Lcom/devexpress/navigation/TabControl$TabItemSelectedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (listener);
		}

		[Register ("com/devexpress/navigation/TabControl$TabItemSelectedListener", "", "Com.Devexpress.Navigation.TabControl/ITabItemSelectedListenerInvoker")]
		public interface ITabItemSelectedListener : IJavaObject, IJavaPeerable {
			/// <summary>
			/// Called with two ints, passed as p0 and p1; the Java control decides what values they
			/// hold.
			/// </summary>
			[Register ("onTabItemSelected", "(II)V", "GetOnTabItemSelected_IIHandler:Com.Devexpress.Navigation.TabControl/ITabItemSelectedListenerInvoker, DevExpress.Xamarin.Android.Navigation")]
			void OnTabItemSelected (int p0, int p1);
		}

		[global::Android.Runtime.Register ("com/devexpress/navigation/TabControl$TabItemSelectedListener", DoNotGenerateAcw=true)]
		internal class ITabItemSelectedListenerInvoker : global::Java.Lang.Object, ITabItemSelectedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabControl$TabItemSelectedListener", typeof (ITabItemSelectedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			IntPtr class_ref;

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
			/// Rejects handles whose object does not implement the Java listener, before the base
			/// constructor stores them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.TabControl.TabItemSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference at most once, then lets the base class release the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITabItemSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and then deleted, as in
				// the drawer adapter invoker.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onTabItemSelected_II;
#pragma warning disable 0169
			static Delegate GetOnTabItemSelected_IIHandler ()
			{
				if (cb_onTabItemSelected_II == null)
					cb_onTabItemSelected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnTabItemSelected_II);
				return cb_onTabItemSelected_II;
			}

			/// <summary>
			/// Java calls this when it notifies a .NET listener. Both ints arrive by value, so only
			/// the target handle needs wrapping.
			/// </summary>
			static void n_OnTabItemSelected_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.TabControl.ITabItemSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTabItemSelected (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onTabItemSelected_II;
			/// <summary>
			/// Calls a Java-side listener. Both ints go in a two-element stack array in signature
			/// order.
			/// </summary>
			public unsafe void OnTabItemSelected (int p0, int p1)
			{
				if (id_onTabItemSelected_II == IntPtr.Zero)
					id_onTabItemSelected_II = JNIEnv.GetMethodID (class_ref, "onTabItemSelected", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onTabItemSelected_II, __args);
			}
		}

		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/TabControl_TabItemSelectedListenerImplementor")]
		internal sealed class ITabItemSelectedListenerImplementor : global::Java.Lang.Object, ITabItemSelectedListener {
			object sender;

			public ITabItemSelectedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/TabControl_TabItemSelectedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor after the base class has taken over the
				// allocated object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers of TabItemSelected. EventHelper adds to and removes from this delegate
			/// directly.
			/// </summary>
			public EventHandler<global::Com.Devexpress.Navigation.TabControl.TabItemSelectedEventArgs> Handler;

			public void OnTabItemSelected (int p0, int p1)
			{
				// Copying to a local keeps a concurrent removal from turning the delegate null
				// between the check and the call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Devexpress.Navigation.TabControl.TabItemSelectedEventArgs (p0, p1));
			}

			/// <summary>
			/// Lets EventHelper decide when to unregister this implementor from the control.
			/// </summary>
			internal static bool __IsEmpty (ITabItemSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Holds the two ints passed to onTabItemSelected. P1 returns the second one.
		/// </summary>
		public class TabItemSelectedEventArgs : global::System.EventArgs {

			public TabItemSelectedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Same reuse-or-create logic as TabItemSelected, using a separate implementor and weak
		/// reference.
		/// </summary>
		public event EventHandler<global::Com.Devexpress.Navigation.TabControl.TabItemTappedEventArgs> TabItemTapped {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListener, global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListenerImplementor>(
						ref weak_implementor_AddTabItemTappedListener,
						__CreateITabItemTappedListenerImplementor,
						AddTabItemTappedListener,
						__h => __h.Handler += value);
			}
			// Unregisters the tapped-listener implementor from the Java control once its last
			// handler is removed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListener, global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListenerImplementor>(
						ref weak_implementor_AddTabItemTappedListener,
						global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListenerImplementor.__IsEmpty,
						__v => RemoveTabItemTappedListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the tap implementor. The control becomes the sender of every TabItemTapped
		/// event.
		/// </summary>
		global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListenerImplementor __CreateITabItemTappedListenerImplementor ()
		{
			return new global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListenerImplementor (this);
		}
		/// <summary>
		/// Weak reference to the current tapped-listener implementor, shared by the event's add and
		/// remove accessors.
		/// </summary>
		WeakReference weak_implementor_AddTabItemTappedListener;

		[Register ("addTabItemTappedListener", "(Lcom/devexpress/navigation/TabControl$TabItemTappedListener;)V", "")]
		public unsafe void AddTabItemTappedListener (global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListener listener)
		{
			const string __id = "addTabItemTappedListener.(Lcom/devexpress/navigation/TabControl$TabItemTappedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (listener);
		}

		[Register ("removeTabItemTappedListener", "(Lcom/devexpress/navigation/TabControl$TabItemTappedListener;)V", "")]
		public unsafe void RemoveTabItemTappedListener (global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListener listener)
		{
			const string __id = "removeTabItemTappedListener.(Lcom/devexpress/navigation/TabControl$TabItemTappedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (listener);
		}

		[Register ("com/devexpress/navigation/TabControl$TabItemTappedListener", "", "Com.Devexpress.Navigation.TabControl/ITabItemTappedListenerInvoker")]
		public interface ITabItemTappedListener : IJavaObject, IJavaPeerable {
			/// <summary>
			/// Receives a tab index and a Java CancelEventArgs object. The .NET side wraps that
			/// same object rather than copying it, so changes made through it act on what the Java
			/// control passed.
			/// </summary>
			[Register ("onTabItemTapped", "(ILcom/devexpress/navigation/common/CancelEventArgs;)V", "GetOnTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_Handler:Com.Devexpress.Navigation.TabControl/ITabItemTappedListenerInvoker, DevExpress.Xamarin.Android.Navigation")]
			void OnTabItemTapped (int p0, global::Com.Devexpress.Navigation.Common.CancelEventArgs p1);
		}

		[global::Android.Runtime.Register ("com/devexpress/navigation/TabControl$TabItemTappedListener", DoNotGenerateAcw=true)]
		internal class ITabItemTappedListenerInvoker : global::Java.Lang.Object, ITabItemTappedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabControl$TabItemTappedListener", typeof (ITabItemTappedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.TabControl.TabItemTappedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITabItemTappedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_;
#pragma warning disable 0169
			static Delegate GetOnTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_Handler ()
			{
				if (cb_onTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_ == null)
					cb_onTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_);
				return cb_onTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_;
			}

			/// <summary>
			/// The target and the cancel args are both wrapped without taking ownership of their
			/// local references. The int index arrives by value.
			/// </summary>
			static void n_OnTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.TabControl.ITabItemTappedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.CancelEventArgs> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnTabItemTapped (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_;
			/// <summary>
			/// Calls a Java tap listener. The index and the args object fill a two-element JValue
			/// array in signature order.
			/// </summary>
			public unsafe void OnTabItemTapped (int p0, global::Com.Devexpress.Navigation.Common.CancelEventArgs p1)
			{
				if (id_onTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_ == IntPtr.Zero)
					id_onTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_ = JNIEnv.GetMethodID (class_ref, "onTabItemTapped", "(ILcom/devexpress/navigation/common/CancelEventArgs;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onTabItemTapped_ILcom_devexpress_navigation_common_CancelEventArgs_, __args);
			}
		}

		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/TabControl_TabItemTappedListenerImplementor")]
		internal sealed class ITabItemTappedListenerImplementor : global::Java.Lang.Object, ITabItemTappedListener {
			object sender;

			public ITabItemTappedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/TabControl_TabItemTappedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers of TabItemTapped, managed through EventHelper.
			/// </summary>
			public EventHandler<global::Com.Devexpress.Navigation.TabControl.TabItemTappedEventArgs> Handler;

			/// <summary>
			/// Handlers run synchronously inside the Java callback. Anything they do to the cancel
			/// args is therefore done before control returns to the Java control.
			/// </summary>
			public void OnTabItemTapped (int p0, global::Com.Devexpress.Navigation.Common.CancelEventArgs p1)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Devexpress.Navigation.TabControl.TabItemTappedEventArgs (p0, p1));
			}

			/// <summary>
			/// True when no tap handlers remain, which triggers unregistration.
			/// </summary>
			internal static bool __IsEmpty (ITabItemTappedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the tapped index as P0 and the Java cancel args as P1.
		/// </summary>
		public class TabItemTappedEventArgs : global::System.EventArgs {

			public TabItemTappedEventArgs (int p0, global::Com.Devexpress.Navigation.Common.CancelEventArgs p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			global::Com.Devexpress.Navigation.Common.CancelEventArgs p1;
			public global::Com.Devexpress.Navigation.Common.CancelEventArgs P1 {
				get { return p1; }
			}
		}
	}
}
