/*
 * Lets managed code drive a Java time-editor view through JNI. Each property setter or method
 * packs its argument into a JNI argument array and calls the Java method named by its __id string
 * through the shared static _members table. Time is the only property that can be read back; every
 * other property is write-only. The TimeChanged and DialogStateChange events create an implementor
 * object on the first added handler and register it through the matching listener setter. The Java
 * side then calls the implementor, which raises the event. Listeners that arrive from Java are
 * wrapped by IOnTimeChangedListenerInvoker, which forwards calls back into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// Maps this type to the Java class named in Register. DoNotGenerateAcw stops a Java wrapper
	/// class being made for it, because the Java class already exists.
	/// </summary>
	[Register ("com/devexpress/editors/TimeEdit", DoNotGenerateAcw=true)]
	public sealed class TimeEdit : EditBase {
		/// <summary>
		/// One table shared by all instances. It resolves the Java class once and caches method IDs
		/// under each __id key, so a name-and-signature lookup costs only on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TimeEdit", typeof (TimeEdit));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Report the bound Java class and the managed type to the Java.Lang.Object base, which
		/// uses them to tell this exact type apart from subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		internal TimeEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java TimeEdit for the given context. The base call starts with no handle
		/// so that this body can make the Java object itself.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TimeEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A handle is already set when the Java side made the object first and is only
			// attaching this managed peer, so no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;
			// One slot for the context; a null context is sent to Java as a zero handle, that is,
			// Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// Order matters: StartCreateInstance allocates the Java object for the runtime type,
			// SetHandle takes ownership of the returned local reference, and FinishCreateInstance
			// then runs the Java constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Write-only: the value is handed to setFragmentManager and nothing here can read it back.
		/// </summary>
		public unsafe global::AndroidX.Fragment.App.FragmentManager FragmentManager {
			[Register ("setFragmentManager", "(Landroidx/fragment/app/FragmentManager;)V", "")]
			set {
				// Each key is the Java method name, a dot, then its JNI signature; this one takes
				// one FragmentManager and returns void (V).
				const string __id = "setFragmentManager.(Landroidx/fragment/app/FragmentManager;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The only readable property here; getTime takes no arguments, so the argument pointer is
		/// null.
		/// </summary>
		public unsafe global::Java.Util.Date Time {
			[Register ("getTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getTime.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The call returns a JNI local reference; TransferLocalRef lets the returned
				// wrapper take ownership and release it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTime", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setTime.(Ljava/util/Date;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The enum is cast to int, so Java receives the member's underlying number (signature I).
		/// The managed enum values must be the numbers the Java method expects.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.TimeFormatMode TimeFormatMode {
			[Register ("setTimeFormatMode", "(I)V", "")]
			set {
				const string __id = "setTimeFormatMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable TimeIcon {
			[Register ("setTimeIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setTimeIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Z in the signature is a Java boolean; the bool passes straight through.
		/// </summary>
		public unsafe bool TimeIconVisible {
			[Register ("setTimeIconVisible", "(Z)V", "")]
			set {
				const string __id = "setTimeIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Passed as a raw Java int with no conversion, for both this and DisabledTimeIconColor.
		/// </summary>
		public unsafe int TimeIconColor {
			[Register ("setTimeIconColor", "(I)V", "")]
			set {
				const string __id = "setTimeIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledTimeIconColor {
			[Register ("setDisabledTimeIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledTimeIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A plain method rather than a property; a null argument reaches Java as null.
		/// </summary>
		[Register ("setTimeIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public unsafe void SetTimeIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			const string __id = "setTimeIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The interface value is cast to Java.Lang.Object to reach its handle. An implementation
		/// that is not a Java.Lang.Object makes the cast throw InvalidCastException before any JNI
		/// call.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IDateTimeFormatter Formatter {
			[Register ("setFormatter", "(Lcom/devexpress/editors/DateTimeFormatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/DateTimeFormatter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes no arguments, so null is passed for the argument array; HideTimeDialog below works
		/// the same way.
		/// </summary>
		[Register ("showTimeDialog", "()V", "")]
		public unsafe void ShowTimeDialog ()
		{
			const string __id = "showTimeDialog.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("hideTimeDialog", "()V", "")]
		public unsafe void HideTimeDialog ()
		{
			const string __id = "hideTimeDialog.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Both this setter and the TimeChanged event go through setTimeChangedListener, so
		/// assigning it directly replaces whatever listener the event registered.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.TimeEdit.IOnTimeChangedListener TimeChangedListener {
			[Register ("setTimeChangedListener", "(Lcom/devexpress/editors/TimeEdit$OnTimeChangedListener;)V", "")]
			set {
				const string __id = "setTimeChangedListener.(Lcom/devexpress/editors/TimeEdit$OnTimeChangedListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener DialogStateChangeListener {
			[Register ("setDialogStateChangeListener", "(Lcom/devexpress/editors/DialogStateChangedListener;)V", "")]
			set {
				const string __id = "setDialogStateChangeListener.(Lcom/devexpress/editors/DialogStateChangedListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Holds the event's implementor weakly. When the reference is empty or dead, the next add
		/// builds and registers a new implementor.
		/// </summary>
		WeakReference weak_implementor_TimeChanged;
		public event EventHandler<TimeChangedEventArgs> TimeChanged {
			add {
				// The first add creates an implementor bound to this TimeEdit and registers it
				// through TimeChangedListener. Every add then appends its handler to the
				// implementor's delegate.
				EventHelper.AddEventHandler<IOnTimeChangedListener, IOnTimeChangedListenerImplementor> (
						ref weak_implementor_TimeChanged,
						() => new IOnTimeChangedListenerImplementor (this),
						__v => TimeChangedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler. Once __IsEmpty reports no handlers left, the listener is
				// cleared by setting TimeChangedListener to null.
				EventHelper.RemoveEventHandler<IOnTimeChangedListener, IOnTimeChangedListenerImplementor> (
						ref weak_implementor_TimeChanged,
						IOnTimeChangedListenerImplementor.__IsEmpty,
						__v => TimeChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Same weak-reference scheme as TimeChanged, applied to the dialog-state listener.
		/// </summary>
		WeakReference weak_implementor_DialogStateChange;
		public event EventHandler<DialogStateChangedEventArgs> DialogStateChange {
			add {
				// The first handler registers a new implementor through DialogStateChangeListener;
				// later handlers join that implementor.
				EventHelper.AddEventHandler<IDialogStateChangedListener, IDialogStateChangedListenerImplementor> (
						ref weak_implementor_DialogStateChange,
						() => new IDialogStateChangedListenerImplementor (this),
						__v => DialogStateChangeListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// After the last handler is removed, DialogStateChangeListener is set to null.
				EventHelper.RemoveEventHandler<IDialogStateChangedListener, IDialogStateChangedListenerImplementor> (
						ref weak_implementor_DialogStateChange,
						IDialogStateChangedListenerImplementor.__IsEmpty,
						__v => DialogStateChangeListener = null,
						__h => __h.Handler -= value);
			}
		}

		[Register ("com/devexpress/editors/TimeEdit$OnTimeChangedListener", "", "DevExpress.Xamarin.Android.Editors.TimeEdit/IOnTimeChangedListenerInvoker")]
		public partial interface IOnTimeChangedListener : IJavaObject {
			/// <summary>
			/// The third Register string names the static method on the invoker that supplies the
			/// native callback delegate for onTimeChanged.
			/// </summary>
			[Register ("onTimeChanged", "(Lcom/devexpress/editors/TimeEdit;Ljava/util/Date;)V", "GetOnTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_Handler:DevExpress.Xamarin.Android.Editors.TimeEdit/IOnTimeChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnTimeChanged (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, global::Java.Util.Date time);
		}

		/// <summary>
		/// Wraps a Java object that implements the Java OnTimeChangedListener interface, so managed
		/// code can call it as IOnTimeChangedListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/TimeEdit$OnTimeChangedListener", DoNotGenerateAcw=true)]
		internal class IOnTimeChangedListenerInvoker : global::Java.Lang.Object, IOnTimeChangedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TimeEdit$OnTimeChangedListener", typeof (IOnTimeChangedListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The interface's own Java class, used only by Validate to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class (class_ref), not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class; it is owned here and released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Rejects handles whose Java object does not implement the listener interface,
			/// throwing InvalidCastException with the actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.TimeEdit.OnTimeChangedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the cached class reference once and zeroes it, so a second Dispose does not
			/// delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor stores the handle. The class comes back as
			/// a local reference, is promoted to a global one so it outlives this JNI frame, and
			/// the local reference is then freed.
			/// </summary>
			public IOnTimeChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the JNI-callable delegate on the first request and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetOnTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_Handler ()
			{
				if (cb_onTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_ == null)
					cb_onTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_);
				return cb_onTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_;
			}

			/// <summary>
			/// Entry point when Java calls onTimeChanged on an object whose implementation is
			/// managed. The handles are borrowed from the JNI call, hence DoNotTransfer, and the
			/// call is forwarded to the managed listener.
			/// </summary>
			static void n_OnTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_time)
			{
				var __this = global::Java.Lang.Object.GetObject<TimeEdit.IOnTimeChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				var time = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_time, JniHandleOwnership.DoNotTransfer);
				__this.OnTimeChanged (edit, time);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID is looked up lazily on class_ref at the first call and reused after that.
			/// </summary>
			IntPtr id_onTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_;
			public unsafe void OnTimeChanged (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, global::Java.Util.Date time)
			{
				if (id_onTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_ == IntPtr.Zero)
					id_onTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "onTimeChanged", "(Lcom/devexpress/editors/TimeEdit;Ljava/util/Date;)V");
				// Two slots, for the edit and the date; a null argument is sent as a zero handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (time == null ? IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_, __args);
			}
		}

		/// <summary>
		/// Managed implementation of the Java listener. Its Java counterpart lives under the mono/
		/// package and forwards onTimeChanged calls here.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/TimeEdit_OnTimeChangedListenerImplementor")]
		internal sealed class IOnTimeChangedListenerImplementor : global::Java.Lang.Object, IOnTimeChangedListener {
			/// <summary>
			/// The object reported as the event's sender; the TimeChanged event passes the owning
			/// TimeEdit.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java counterpart with its no-argument constructor in two steps:
			/// allocate, then run the constructor on the now-owned handle.
			/// </summary>
			public IOnTimeChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/TimeEdit_OnTimeChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that the TimeChanged add and remove accessors append to and
			/// remove from.
			/// </summary>
			public global::System.EventHandler<TimeChangedEventArgs> Handler;

			public void OnTimeChanged (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, global::Java.Util.Date time)
			{
				// The handler is copied first so that a removal between the null check and the
				// call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new TimeChangedEventArgs (edit, time));
			}

			/// <summary>
			/// Used by the event's remove accessor to decide when the Java listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnTimeChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the two onTimeChanged arguments to event handlers. It keeps the same TimeEdit
		/// and Date wrapper references it was given, not copies.
		/// </summary>
		public class TimeChangedEventArgs : global::System.EventArgs {
			public TimeChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, global::Java.Util.Date time)
			{
				this.edit = edit;
				this.time = time;
			}

			global::DevExpress.Xamarin.Android.Editors.TimeEdit edit;
			public global::DevExpress.Xamarin.Android.Editors.TimeEdit Edit {
				get { return edit; }
			}

			global::Java.Util.Date time;
			public global::Java.Util.Date Time {
				get { return time; }
			}
		}
	}
}
