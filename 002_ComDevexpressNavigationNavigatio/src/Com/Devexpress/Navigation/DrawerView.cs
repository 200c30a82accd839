/*
 * Lets managed code configure a Java drawer view group through JNI. Each write-only property or
 * method converts its argument to a JNI value and calls the Java method named by its __id through
 * the shared _members table. Where the argument is a managed object, GC.KeepAlive then keeps it
 * reachable until the call returns. State-change notifications flow the other way:
 * DrawerStateChanged creates one implementor on the first handler, adds it with
 * addDrawerStateChangedListener, and removes it when the last handler goes.
 * IDrawerStateChangedListenerInvoker wraps listeners that come from Java and forwards calls to
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation {
	/// <summary>
	/// The native drawer: a main content with a drawer (header, content and footer) that slides in from a side,
	/// all asked of its adapter. It tells its listeners when the drawer opens or closes.
	/// </summary>
	[Register ("com/devexpress/navigation/DrawerView", DoNotGenerateAcw=true)]
	public sealed class DrawerView : global::Android.Views.ViewGroup {
		/// <summary>
		/// Per-type JNI member table shared by all instances; method IDs are cached under the __id
		/// keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/DrawerView", typeof (DrawerView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Report the bound Java class and managed type to the base class, which uses them to tell
		/// this exact type apart from subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java DrawerView that already exists; transfer decides whether the JNI reference
		/// is taken over.
		/// </summary>
		internal DrawerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Makes a new Java DrawerView for the context. The base call starts with no handle so the
		/// body can create the Java object.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DrawerView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// If the Java side has already created the object and is only attaching this peer, a
			// second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Allocate the Java object for the runtime type, take ownership of the local
			// reference, then run the Java constructor; the steps must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed context reachable until the constructor call is done, so its Java
			// object stays valid for the whole call.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Forwards layout to the Java class's own onLayout with the changed flag and the four edge
		/// coordinates, in the order Java declares them (ZIIII).
		/// </summary>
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
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Write-only: the adapter is handed to Java and cannot be read back here. A null adapter
		/// is sent as Java null.
		/// </summary>
		public unsafe global::Com.Devexpress.Navigation.Navigationdrawer.IDrawerViewAdapter Adapter {
			[Register ("setAdapter", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter;)V", "")]
			set {
				const string __id = "setAdapter.(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps the adapter reachable until setAdapter has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Forwards the bool to setIsOpened; there is no getter, so the drawer state cannot be read
		/// back through this property.
		/// </summary>
		public unsafe bool IsOpened {
			[Register ("setIsOpened", "(Z)V", "")]
			set {
				const string __id = "setIsOpened.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes a Transition wrapper object; null becomes a zero handle, that is, Java null.
		/// </summary>
		public unsafe global::Com.Devexpress.Navigation.Navigationdrawer.Transition DrawerTransition {
			[Register ("setDrawerTransition", "(Lcom/devexpress/navigation/navigationdrawer/Transition;)V", "")]
			set {
				const string __id = "setDrawerTransition.(Lcom/devexpress/navigation/navigationdrawer/Transition;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Accepts a Position value such as Position.Left; the wrapper's handle is what Java
		/// receives.
		/// </summary>
		public unsafe global::Com.Devexpress.Navigation.Common.Position DrawerPosition {
			[Register ("setDrawerPosition", "(Lcom/devexpress/navigation/common/Position;)V", "")]
			set {
				const string __id = "setDrawerPosition.(Lcom/devexpress/navigation/common/Position;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Passed to Java as a plain int with no conversion; ScrimColor and DrawerShadowColor are
		/// handled the same way.
		/// </summary>
		public unsafe int DrawerBackgroundColor {
			[Register ("setDrawerBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDrawerBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int ScrimColor {
			[Register ("setScrimColor", "(I)V", "")]
			set {
				const string __id = "setScrimColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DrawerShadowColor {
			[Register ("setDrawerShadowColor", "(I)V", "")]
			set {
				const string __id = "setDrawerShadowColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Z signatures: each bool setter here sends a Java boolean unchanged.
		/// </summary>
		public unsafe bool IsScrimEnabled {
			[Register ("setIsScrimEnabled", "(Z)V", "")]
			set {
				const string __id = "setIsScrimEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool AreGesturesEnabled {
			[Register ("setAreGesturesEnabled", "(Z)V", "")]
			set {
				const string __id = "setAreGesturesEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool IsDrawerShadowVisible {
			[Register ("setIsDrawerShadowVisible", "(Z)V", "")]
			set {
				const string __id = "setIsDrawerShadowVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// F signature: the float goes to Java as a float, unchanged; DrawerShadowHeight is handled
		/// the same way.
		/// </summary>
		public unsafe float DrawerShadowRadius {
			[Register ("setDrawerShadowRadius", "(F)V", "")]
			set {
				const string __id = "setDrawerShadowRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float DrawerShadowHeight {
			[Register ("setDrawerShadowHeight", "(F)V", "")]
			set {
				const string __id = "setDrawerShadowHeight.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Sizes are TabSize wrapper objects rather than numbers. The width and the header, content
		/// and footer heights below use the same pattern, each ending with GC.KeepAlive on the
		/// value.
		/// </summary>
		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerHeight {
			[Register ("setDrawerHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "")]
			set {
				const string __id = "setDrawerHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerWidth {
			[Register ("setDrawerWidth", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "")]
			set {
				const string __id = "setDrawerWidth.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerHeaderContentHeight {
			[Register ("setDrawerHeaderContentHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "")]
			set {
				const string __id = "setDrawerHeaderContentHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerContentHeight {
			[Register ("setDrawerContentHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "")]
			set {
				const string __id = "setDrawerContentHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerFooterContentHeight {
			[Register ("setDrawerFooterContentHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "")]
			set {
				const string __id = "setDrawerFooterContentHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Unlike a single-listener setter, the Java view is given listeners through add and remove
		/// calls, so other listeners added directly stay registered alongside this event's
		/// implementor.
		/// </summary>
		public event EventHandler<global::Com.Devexpress.Navigation.DrawerView.DrawerStateChangedEventArgs> DrawerStateChanged {
			add {
				// The first add builds an implementor through
				// __CreateIDrawerStateChangedListenerImplementor and registers it with
				// AddDrawerStateChangedListener. Each add appends its handler to that implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListener, global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListenerImplementor>(
						ref weak_implementor_AddDrawerStateChangedListener,
						__CreateIDrawerStateChangedListenerImplementor,
						AddDrawerStateChangedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler. When __IsEmpty is true, the implementor is taken off the
				// Java view with RemoveDrawerStateChangedListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListener, global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListenerImplementor>(
						ref weak_implementor_AddDrawerStateChangedListener,
						global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListenerImplementor.__IsEmpty,
						__v => RemoveDrawerStateChangedListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the event: binds a new implementor to this view, so the view is the sender
		/// of every event.
		/// </summary>
		global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListenerImplementor __CreateIDrawerStateChangedListenerImplementor ()
		{
			return new global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListenerImplementor (this);
		}
		/// <summary>
		/// Weak hold on the registered implementor. If it is gone, the next add registers a fresh
		/// one.
		/// </summary>
		WeakReference weak_implementor_AddDrawerStateChangedListener;

		/// <summary>
		/// Registers a listener on the Java view; the event also uses this method for its
		/// implementor.
		/// </summary>
		[Register ("addDrawerStateChangedListener", "(Lcom/devexpress/navigation/DrawerView$DrawerStateChangedListener;)V", "")]
		public unsafe void AddDrawerStateChangedListener (global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListener listener)
		{
			const string __id = "addDrawerStateChangedListener.(Lcom/devexpress/navigation/DrawerView$DrawerStateChangedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			// Keeps the listener object reachable until the JNI call completes.
			GC.KeepAlive (listener);
		}

		/// <summary>
		/// Removes a listener on the Java side. The same wrapper whose handle was added must be
		/// passed.
		/// </summary>
		[Register ("removeDrawerStateChangedListener", "(Lcom/devexpress/navigation/DrawerView$DrawerStateChangedListener;)V", "")]
		public unsafe void RemoveDrawerStateChangedListener (global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListener listener)
		{
			const string __id = "removeDrawerStateChangedListener.(Lcom/devexpress/navigation/DrawerView$DrawerStateChangedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (listener);
		}

		[Register ("com/devexpress/navigation/DrawerView$DrawerStateChangedListener", "", "Com.Devexpress.Navigation.DrawerView/IDrawerStateChangedListenerInvoker")]
		public interface IDrawerStateChangedListener : IJavaObject, IJavaPeerable {
			/// <summary>
			/// The third Register string names the invoker's static method that returns the native
			/// callback for onDrawerStateChanged.
			/// </summary>
			[Register ("onDrawerStateChanged", "(Z)V", "GetOnDrawerStateChanged_ZHandler:Com.Devexpress.Navigation.DrawerView/IDrawerStateChangedListenerInvoker, DevExpress.Xamarin.Android.Navigation")]
			void OnDrawerStateChanged (bool p0);
		}

		/// <summary>
		/// Wraps a Java object implementing DrawerStateChangedListener so it can be called through
		/// the managed interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/navigation/DrawerView$DrawerStateChangedListener", DoNotGenerateAcw=true)]
		internal class IDrawerStateChangedListenerInvoker : global::Java.Lang.Object, IDrawerStateChangedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/DrawerView$DrawerStateChangedListener", typeof (IDrawerStateChangedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, owned by this invoker and
			/// released in Dispose.
			/// </summary>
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
			/// Throws InvalidCastException, naming the Java class, when the handle's object does
			/// not implement the listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.DrawerView.DrawerStateChangedListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference only if one is held, then zeroes it so repeated disposal
			/// does nothing more.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The object's class comes back as a local reference. It is promoted to a global one
			/// for use in later calls, and the local reference is then freed.
			/// </summary>
			public IDrawerStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDrawerStateChanged_Z;
#pragma warning disable 0169
			/// <summary>
			/// Creates the JNI-callable delegate once and hands back the cached instance
			/// afterwards.
			/// </summary>
			static Delegate GetOnDrawerStateChanged_ZHandler ()
			{
				if (cb_onDrawerStateChanged_Z == null)
					cb_onDrawerStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnDrawerStateChanged_Z);
				return cb_onDrawerStateChanged_Z;
			}

			/// <summary>
			/// Called from Java when the listener's implementation is managed. The this-handle is
			/// borrowed (DoNotTransfer) and the bool is passed through.
			/// </summary>
			static void n_OnDrawerStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.DrawerView.IDrawerStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDrawerStateChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID is found on the first call and kept for later calls.
			/// </summary>
			IntPtr id_onDrawerStateChanged_Z;
			public unsafe void OnDrawerStateChanged (bool p0)
			{
				if (id_onDrawerStateChanged_Z == IntPtr.Zero)
					id_onDrawerStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onDrawerStateChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onDrawerStateChanged_Z, __args);
			}
		}

		/// <summary>
		/// Managed listener whose Java counterpart under the mono/ package forwards
		/// onDrawerStateChanged calls here.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/DrawerView_DrawerStateChangedListenerImplementor")]
		internal sealed class IDrawerStateChangedListenerImplementor : global::Java.Lang.Object, IDrawerStateChangedListener {
			/// <summary>
			/// Reported as the event sender; the DrawerView passes itself through the factory.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java counterpart, takes the local reference, then runs its no-argument
			/// constructor.
			/// </summary>
			public IDrawerStateChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/DrawerView_DrawerStateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Combined handlers of DrawerStateChanged; the event's add and remove accessors change
			/// it.
			/// </summary>
			public EventHandler<global::Com.Devexpress.Navigation.DrawerView.DrawerStateChangedEventArgs> Handler;

			public void OnDrawerStateChanged (bool p0)
			{
				// The delegate is copied before the check, so a concurrent removal cannot cause a
				// call on null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Devexpress.Navigation.DrawerView.DrawerStateChangedEventArgs (p0));
			}

			/// <summary>
			/// Reports when no handlers remain, which lets the event remove this listener from the
			/// Java view.
			/// </summary>
			internal static bool __IsEmpty (IDrawerStateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the single bool from onDrawerStateChanged to handlers unchanged, exposed as P0.
		/// </summary>
		public class DrawerStateChangedEventArgs : global::System.EventArgs {

			public DrawerStateChangedEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}
	}
}
