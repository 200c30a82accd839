/*
 * Exposes a Java date editor to managed code, so callers can set its date, range limits, icon,
 * formatter and dialog, and can subscribe to its changes. Properties and methods marshal their
 * arguments into JNI arrays and call the Java methods nonvirtually through a shared static member
 * table. Each of the four events lazily creates one Java-backed implementor, holds it through a
 * weak reference, and registers it through the matching listener setter. Removing the last handler
 * sets that listener back to null. The nested invoker classes work the other way: they wrap a
 * listener that lives in Java so managed code can call it, and their static callbacks turn Java
 * calls into managed interface calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// This binds to the existing Java class of this name rather than producing a new Java class,
	/// so the string must match that class exactly.
	/// </summary>
	[Register ("com/devexpress/editors/DateEdit", DoNotGenerateAcw=true)]
	public sealed class DateEdit : EditBase {
		/// <summary>
		/// The table is shared by all instances; every call below resolves its Java method through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DateEdit", typeof (DateEdit));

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
		/// The runtime uses this to wrap a Java DateEdit it receives, such as the edit argument of
		/// a listener callback, without creating a new Java object.
		/// </summary>
		internal DateEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DateEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero handle means the wrapper is already bound to a Java object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// Start, bind and finish must stay in this order: SetHandle takes over the new
			// object's local reference before FinishCreateInstance receives this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// This property is write-only; of the properties in this class, only MinDate and MaxDate
		/// can be read back.
		/// </summary>
		public unsafe global::AndroidX.Fragment.App.FragmentManager FragmentManager {
			[Register ("setFragmentManager", "(Landroidx/fragment/app/FragmentManager;)V", "")]
			set {
				const string __id = "setFragmentManager.(Landroidx/fragment/app/FragmentManager;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Java.Util.Date Date {
			[Register ("setDate", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setDate.(Ljava/util/Date;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Date becomes a null Java reference; how the editor treats it is left to
				// the Java side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// MinDate can be both read and written; the getter returns whatever the Java editor
		/// currently holds, which may be null.
		/// </summary>
		public unsafe global::Java.Util.Date MinDate {
			[Register ("getMinDate", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getMinDate.()Ljava/util/Date;";
				// The getter takes no arguments, so null stands in for the argument array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and yields a wrapper for it,
				// or null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMinDate", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setMinDate.(Ljava/util/Date;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Java.Util.Date MaxDate {
			[Register ("getMaxDate", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getMaxDate.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMaxDate", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setMaxDate.(Ljava/util/Date;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable DateIcon {
			[Register ("setDateIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setDateIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Drawable is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool DateIconVisible {
			[Register ("setDateIconVisible", "(Z)V", "")]
			set {
				const string __id = "setDateIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DateIconColor {
			[Register ("setDateIconColor", "(I)V", "")]
			set {
				const string __id = "setDateIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes across unchanged as a Java int; the setter does no conversion or
				// range check.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledDateIconColor {
			[Register ("setDisabledDateIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledDateIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This is a method rather than a write-only property; null is sent as a null Java
		/// reference.
		/// </summary>
		[Register ("setDateIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public unsafe void SetDateIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			const string __id = "setDateIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.IDateTimeFormatter Formatter {
			[Register ("setFormatter", "(Lcom/devexpress/editors/DateTimeFormatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/DateTimeFormatter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the formatter to derive from Java.Lang.Object; any other
				// implementation throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Asks the Java editor to open its date dialog; HideDateDialog is the matching call, and
		/// the DialogStateChange event subscribes to the Java dialog state listener.
		/// </summary>
		[Register ("showDateDialog", "()V", "")]
		public unsafe void ShowDateDialog ()
		{
			const string __id = "showDateDialog.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("hideDateDialog", "()V", "")]
		public unsafe void HideDateDialog ()
		{
			const string __id = "hideDateDialog.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The DateChanged event goes through this same Java setter. Assigning a listener here
		/// directly bypasses the event, and the event's implementor field is not updated.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.DateEdit.IOnDateChangedListener DateChangedListener {
			[Register ("setDateChangedListener", "(Lcom/devexpress/editors/DateEdit$OnDateChangedListener;)V", "")]
			set {
				const string __id = "setDateChangedListener.(Lcom/devexpress/editors/DateEdit$OnDateChangedListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.DateEdit.IOnMinDateChangedListener MinDateChangedListener {
			[Register ("setMinDateChangedListener", "(Lcom/devexpress/editors/DateEdit$OnMinDateChangedListener;)V", "")]
			set {
				const string __id = "setMinDateChangedListener.(Lcom/devexpress/editors/DateEdit$OnMinDateChangedListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.DateEdit.IOnMaxDateChangedListener MaxDateChangedListener {
			[Register ("setMaxDateChangedListener", "(Lcom/devexpress/editors/DateEdit$OnMaxDateChangedListener;)V", "")]
			set {
				const string __id = "setMaxDateChangedListener.(Lcom/devexpress/editors/DateEdit$OnMaxDateChangedListener;)V";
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
		/// The event's implementor is held weakly, so this field alone does not keep it alive; if
		/// it has been collected, the next add creates and registers a new one.
		/// </summary>
		WeakReference weak_implementor_DateChanged;
		public event EventHandler<DateChangedEventArgs> DateChanged {
			add {
				// EventHelper reuses a live implementor, or creates one with the factory and
				// registers it through DateChangedListener, then appends the handler to its
				// Handler delegate. For example, adding h1 and then h2 creates one implementor,
				// registers it once, and leaves Handler as h1+h2.
				EventHelper.AddEventHandler<IOnDateChangedListener, IOnDateChangedListenerImplementor> (
						ref weak_implementor_DateChanged,
						() => new IOnDateChangedListenerImplementor (this),
						__v => DateChangedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// The handler is removed first, then __IsEmpty decides whether any remain; only
				// when Handler becomes null is the Java listener set to null. For example, with
				// h1+h2, removing h1 keeps the listener, and removing h2 as well clears it.
				EventHelper.RemoveEventHandler<IOnDateChangedListener, IOnDateChangedListenerImplementor> (
						ref weak_implementor_DateChanged,
						IOnDateChangedListenerImplementor.__IsEmpty,
						__v => DateChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_MinDateChanged;
		public event EventHandler<MinDateChangedEventArgs> MinDateChanged {
			add {
				// This follows the same pattern as DateChanged but uses MinDateChangedListener and
				// its own weak field, so min-date subscriptions do not affect the other events.
				EventHelper.AddEventHandler<IOnMinDateChangedListener, IOnMinDateChangedListenerImplementor> (
						ref weak_implementor_MinDateChanged,
						() => new IOnMinDateChangedListenerImplementor (this),
						__v => MinDateChangedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnMinDateChangedListener, IOnMinDateChangedListenerImplementor> (
						ref weak_implementor_MinDateChanged,
						IOnMinDateChangedListenerImplementor.__IsEmpty,
						__v => MinDateChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_MaxDateChanged;
		public event EventHandler<MaxDateChangedEventArgs> MaxDateChanged {
			add {
				// This follows the same pattern as DateChanged, registered through
				// MaxDateChangedListener.
				EventHelper.AddEventHandler<IOnMaxDateChangedListener, IOnMaxDateChangedListenerImplementor> (
						ref weak_implementor_MaxDateChanged,
						() => new IOnMaxDateChangedListenerImplementor (this),
						__v => MaxDateChangedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnMaxDateChangedListener, IOnMaxDateChangedListenerImplementor> (
						ref weak_implementor_MaxDateChanged,
						IOnMaxDateChangedListenerImplementor.__IsEmpty,
						__v => MaxDateChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_DialogStateChange;
		public event EventHandler<DialogStateChangedEventArgs> DialogStateChange {
			add {
				// This follows the same pattern, with the implementor registered through
				// DialogStateChangeListener.
				EventHelper.AddEventHandler<IDialogStateChangedListener, IDialogStateChangedListenerImplementor> (
						ref weak_implementor_DialogStateChange,
						() => new IDialogStateChangedListenerImplementor (this),
						__v => DialogStateChangeListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDialogStateChangedListener, IDialogStateChangedListenerImplementor> (
						ref weak_implementor_DialogStateChange,
						IDialogStateChangedListenerImplementor.__IsEmpty,
						__v => DialogStateChangeListener = null,
						__h => __h.Handler -= value);
			}
		}

		[Register ("com/devexpress/editors/DateEdit$OnDateChangedListener", "", "DevExpress.Xamarin.Android.Editors.DateEdit/IOnDateChangedListenerInvoker")]
		public partial interface IOnDateChangedListener : IJavaObject {
			/// <summary>
			/// The third Register argument names the static method the runtime calls to get the
			/// native callback for a Java implementation, here on IOnDateChangedListenerInvoker.
			/// </summary>
			[Register ("onDateChanged", "(Lcom/devexpress/editors/DateEdit;Ljava/util/Date;IIIIII)V", "GetOnDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIIIHandler:DevExpress.Xamarin.Android.Editors.DateEdit/IOnDateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date date, int year, int month, int dayOfMonth, int hour, int minute, int second);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener so managed code can call it as
		/// IOnDateChangedListener; each call goes out through JNI to that Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit$OnDateChangedListener", DoNotGenerateAcw=true)]
		internal class IOnDateChangedListenerInvoker : global::Java.Lang.Object, IOnDateChangedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DateEdit$OnDateChangedListener", typeof (IOnDateChangedListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// This is the interface's own class reference, used only by Validate for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports class_ref, the class of the wrapped object itself rather than of the
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor takes the handle, so a Java object that
			/// does not implement the listener interface is rejected with InvalidCastException and
			/// never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DateEdit.OnDateChangedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference made in the constructor before the base disposes
			/// the object; zeroing the field makes a repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only for the current JNI frame,
				// so it is promoted to a global reference kept in class_ref and the local one is
				// deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The field is static so the delegate is made once and stays reachable for as long as
			/// Java may call through it.
			/// </summary>
			static Delegate cb_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII;
#pragma warning disable 0169
			/// <summary>
			/// This is named in the interface method's Register attribute; the runtime calls it
			/// when registering natives for a Java class that implements the listener.
			/// </summary>
			static Delegate GetOnDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIIIHandler ()
			{
				if (cb_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII == null)
					cb_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIIIII_V) n_OnDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII);
				return cb_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII;
			}

			/// <summary>
			/// This is the entry point for Java calls on a listener with a managed implementation;
			/// it converts the raw references to managed objects and forwards the six int fields
			/// unchanged.
			/// </summary>
			static void n_OnDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_date, int year, int month, int dayOfMonth, int hour, int minute, int second)
			{
				// DoNotTransfer is used because these references belong to the JNI call, not to
				// the wrappers; a null edit or date reference gives null.
				var __this = global::Java.Lang.Object.GetObject<DateEdit.IOnDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				var date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
				// The call dispatches through the interface, so it reaches whichever managed
				// implementation, such as IOnDateChangedListenerImplementor, backs this Java
				// object.
				__this.OnDateChanged (edit, date, year, month, dayOfMonth, hour, minute, second);
			}
#pragma warning restore 0169

			IntPtr id_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII;
			public unsafe void OnDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date date, int year, int month, int dayOfMonth, int hour, int minute, int second)
			{
				// The method ID is looked up on first use against the wrapped object's own class
				// and cached per invoker instance.
				if (id_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII == IntPtr.Zero)
					id_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII = JNIEnv.GetMethodID (class_ref, "onDateChanged", "(Lcom/devexpress/editors/DateEdit;Ljava/util/Date;IIIIII)V");
				// The eight JValue slots follow the Java signature order: edit, date, year, month,
				// dayOfMonth, hour, minute, second.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [2] = new JValue (year);
				__args [3] = new JValue (month);
				__args [4] = new JValue (dayOfMonth);
				__args [5] = new JValue (hour);
				__args [6] = new JValue (minute);
				__args [7] = new JValue (second);
				// CallVoidMethod runs the Java listener on the calling thread and returns when it
				// finishes.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII, __args);
			}
		}

		/// <summary>
		/// This is the managed side of the listener: the Register name gives it a Java class whose
		/// onDateChanged calls arrive in OnDateChanged below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/DateEdit_OnDateChangedListenerImplementor")]
		internal sealed class IOnDateChangedListenerImplementor : global::Java.Lang.Object, IOnDateChangedListener {
			object sender;

			/// <summary>
			/// The base constructor receives a new Java instance made with the no-argument
			/// constructor and takes over its local reference; FinishCreateInstance then completes
			/// construction.
			/// </summary>
			public IOnDateChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DateEdit_OnDateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// sender is the DateEdit that created this implementor, and it becomes the sender
				// of every DateChanged event.
				this.sender = sender;
			}

			/// <summary>
			/// Handler is the multicast delegate of all subscribed handlers; EventHelper adds and
			/// removes handlers here, and null means none remain.
			/// </summary>
			public global::System.EventHandler<DateChangedEventArgs> Handler;

			public void OnDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date date, int year, int month, int dayOfMonth, int hour, int minute, int second)
			{
				// Handler is copied to a local first, so a handler removed on another thread
				// between the check and the call cannot cause a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new DateChangedEventArgs (edit, date, year, month, dayOfMonth, hour, minute, second));
			}

			/// <summary>
			/// Event removal uses this to decide when the Java listener should be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnDateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the callback arguments to DateChanged handlers; the values are stored exactly as
		/// Java passed them, with no conversion.
		/// </summary>
		public class DateChangedEventArgs : global::System.EventArgs {
			public DateChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date date, int year, int month, int dayOfMonth, int hour, int minute, int second)
			{
				this.edit = edit;
				this.date = date;
				this.year = year;
				this.month = month;
				this.dayOfMonth = dayOfMonth;
				this.hour = hour;
				this.minute = minute;
				this.second = second;
			}

			global::DevExpress.Xamarin.Android.Editors.DateEdit edit;
			public global::DevExpress.Xamarin.Android.Editors.DateEdit Edit {
				get { return edit; }
			}

			global::Java.Util.Date date;
			public global::Java.Util.Date Date {
				get { return date; }
			}

			int year;
			public int Year {
				get { return year; }
			}

			/// <summary>
			/// The month is passed through unchanged from the Java callback; no offset is applied
			/// here.
			/// </summary>
			int month;
			public int Month {
				get { return month; }
			}

			int dayOfMonth;
			public int DayOfMonth {
				get { return dayOfMonth; }
			}

			int hour;
			public int Hour {
				get { return hour; }
			}

			int minute;
			public int Minute {
				get { return minute; }
			}

			int second;
			public int Second {
				get { return second; }
			}
		}

		[Register ("com/devexpress/editors/DateEdit$OnMinDateChangedListener", "", "DevExpress.Xamarin.Android.Editors.DateEdit/IOnMinDateChangedListenerInvoker")]
		public partial interface IOnMinDateChangedListener : IJavaObject {
			/// <summary>
			/// Its callback is found through IOnMinDateChangedListenerInvoker, the same way as for
			/// the date listener.
			/// </summary>
			[Register ("onMinDateChanged", "(Lcom/devexpress/editors/DateEdit;Ljava/util/Date;)V", "GetOnMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_Handler:DevExpress.Xamarin.Android.Editors.DateEdit/IOnMinDateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnMinDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date minDate);
		}

		/// <summary>
		/// Works like IOnDateChangedListenerInvoker, but for the two-argument onMinDateChanged
		/// callback.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit$OnMinDateChangedListener", DoNotGenerateAcw=true)]
		internal class IOnMinDateChangedListenerInvoker : global::Java.Lang.Object, IOnMinDateChangedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DateEdit$OnMinDateChangedListener", typeof (IOnMinDateChangedListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DateEdit.OnMinDateChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMinDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_;
#pragma warning disable 0169
			static Delegate GetOnMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_Handler ()
			{
				if (cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ == null)
					cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_);
				return cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_;
			}

			/// <summary>
			/// Null references from Java come through as a null edit or minDate.
			/// </summary>
			static void n_OnMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_minDate)
			{
				var __this = global::Java.Lang.Object.GetObject<DateEdit.IOnMinDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				var minDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_minDate, JniHandleOwnership.DoNotTransfer);
				__this.OnMinDateChanged (edit, minDate);
			}
#pragma warning restore 0169

			IntPtr id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_;
			public unsafe void OnMinDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date minDate)
			{
				// The method ID is looked up once per invoker on the wrapped object's own class,
				// then reused.
				if (id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ == IntPtr.Zero)
					id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "onMinDateChanged", "(Lcom/devexpress/editors/DateEdit;Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (minDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) minDate).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_, __args);
			}
		}

		/// <summary>
		/// Receives Java onMinDateChanged calls and raises MinDateChanged with the DateEdit as
		/// sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/DateEdit_OnMinDateChangedListenerImplementor")]
		internal sealed class IOnMinDateChangedListenerImplementor : global::Java.Lang.Object, IOnMinDateChangedListener {
			object sender;

			public IOnMinDateChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DateEdit_OnMinDateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public global::System.EventHandler<MinDateChangedEventArgs> Handler;

			public void OnMinDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date minDate)
			{
				var __h = Handler;
				// The local copy guards against a handler being removed between the check and the
				// call.
				if (__h != null)
					__h (sender, new MinDateChangedEventArgs (edit, minDate));
			}

			internal static bool __IsEmpty (IOnMinDateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Holds the DateEdit and the new minimum date as Java passed them.
		/// </summary>
		public class MinDateChangedEventArgs : global::System.EventArgs {
			public MinDateChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date minDate)
			{
				this.edit = edit;
				this.minDate = minDate;
			}

			global::DevExpress.Xamarin.Android.Editors.DateEdit edit;
			public global::DevExpress.Xamarin.Android.Editors.DateEdit Edit {
				get { return edit; }
			}

			global::Java.Util.Date minDate;
			public global::Java.Util.Date MinDate {
				get { return minDate; }
			}
		}

		[Register ("com/devexpress/editors/DateEdit$OnMaxDateChangedListener", "", "DevExpress.Xamarin.Android.Editors.DateEdit/IOnMaxDateChangedListenerInvoker")]
		public partial interface IOnMaxDateChangedListener : IJavaObject {
			[Register ("onMaxDateChanged", "(Lcom/devexpress/editors/DateEdit;Ljava/util/Date;)V", "GetOnMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_Handler:DevExpress.Xamarin.Android.Editors.DateEdit/IOnMaxDateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnMaxDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date maxDate);
		}

		/// <summary>
		/// Wraps a Java max-date listener and has the same structure as the min-date invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit$OnMaxDateChangedListener", DoNotGenerateAcw=true)]
		internal class IOnMaxDateChangedListenerInvoker : global::Java.Lang.Object, IOnMaxDateChangedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DateEdit$OnMaxDateChangedListener", typeof (IOnMaxDateChangedListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DateEdit.OnMaxDateChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMaxDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The static cache means the delegate is created once and kept alive while Java may
			/// use it.
			/// </summary>
			static Delegate cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_;
#pragma warning disable 0169
			static Delegate GetOnMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_Handler ()
			{
				if (cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ == null)
					cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_);
				return cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_;
			}

			static void n_OnMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_maxDate)
			{
				var __this = global::Java.Lang.Object.GetObject<DateEdit.IOnMaxDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				var maxDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_maxDate, JniHandleOwnership.DoNotTransfer);
				__this.OnMaxDateChanged (edit, maxDate);
			}
#pragma warning restore 0169

			IntPtr id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_;
			public unsafe void OnMaxDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date maxDate)
			{
				if (id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ == IntPtr.Zero)
					id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "onMaxDateChanged", "(Lcom/devexpress/editors/DateEdit;Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (maxDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) maxDate).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_, __args);
			}
		}

		/// <summary>
		/// Receives Java onMaxDateChanged calls and raises MaxDateChanged, with the DateEdit as
		/// sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/DateEdit_OnMaxDateChangedListenerImplementor")]
		internal sealed class IOnMaxDateChangedListenerImplementor : global::Java.Lang.Object, IOnMaxDateChangedListener {
			object sender;

			public IOnMaxDateChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DateEdit_OnMaxDateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public global::System.EventHandler<MaxDateChangedEventArgs> Handler;

			public void OnMaxDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date maxDate)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new MaxDateChangedEventArgs (edit, maxDate));
			}

			internal static bool __IsEmpty (IOnMaxDateChangedListenerImplementor value)
			{
				// Returns true once all handlers are removed, which lets the event clear the Java
				// listener.
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Holds the DateEdit and the new maximum date as Java passed them.
		/// </summary>
		public class MaxDateChangedEventArgs : global::System.EventArgs {
			public MaxDateChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date maxDate)
			{
				this.edit = edit;
				this.maxDate = maxDate;
			}

			global::DevExpress.Xamarin.Android.Editors.DateEdit edit;
			public global::DevExpress.Xamarin.Android.Editors.DateEdit Edit {
				get { return edit; }
			}

			global::Java.Util.Date maxDate;
			public global::Java.Util.Date MaxDate {
				get { return maxDate; }
			}
		}
	}
}
