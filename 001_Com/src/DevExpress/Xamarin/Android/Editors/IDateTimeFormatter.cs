/*
 * Binds the Java interface com/devexpress/editors/DateTimeFormatter to .NET. Managed code calls a
 * Java formatter through IDateTimeFormatterInvoker, which looks up method IDs lazily on the
 * object's own class and invokes them over JNI. Calls in the other direction use the static n_
 * callbacks, which the Register attributes name through their handler factories. Each callback
 * resolves the managed peer, converts the Date, calls the managed method and hands the result back
 * as a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/DateTimeFormatter", "", "DevExpress.Xamarin.Android.Editors.IDateTimeFormatterInvoker")]
	public partial interface IDateTimeFormatter : IJavaObject {
		/// <summary>
		/// The signature takes a Date and six ints and returns a CharSequence. The third string
		/// names the invoker's handler factory, which is used when Java calls a managed
		/// implementation.
		/// </summary>
		[Register ("formatDate", "(Ljava/util/Date;IIIIII)Ljava/lang/CharSequence;", "GetFormatDate_Ljava_util_Date_IIIIIIHandler:DevExpress.Xamarin.Android.Editors.IDateTimeFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
		global::Java.Lang.ICharSequence FormatDateFormatted (global::Java.Util.Date value, int year, int month, int dayOfMonth, int hour, int minute, int second);
		[Register ("formatTime", "(Ljava/util/Date;)Ljava/lang/CharSequence;", "GetFormatTime_Ljava_util_Date_Handler:DevExpress.Xamarin.Android.Editors.IDateTimeFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
		global::Java.Lang.ICharSequence FormatTimeFormatted (global::Java.Util.Date value);
	}

	/// <summary>
	/// DoNotGenerateAcw keeps an Android callable wrapper from being generated, so this class only
	/// wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/DateTimeFormatter", DoNotGenerateAcw=true)]
	internal class IDateTimeFormatterInvoker : global::Java.Lang.Object, IDateTimeFormatter {
		/// <summary>
		/// Shared static peer metadata; java_class_ref below resolves to the interface class and is
		/// used only by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DateTimeFormatter", typeof (IDateTimeFormatterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the concrete instance's class captured in the constructor, not the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface is rejected with InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DateTimeFormatter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDateTimeFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so class_ref stays usable for later method-ID
			// lookups, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first request to the handler factory and reused afterwards.
		/// </summary>
		static Delegate cb_formatDate_Ljava_util_Date_IIIIII;
#pragma warning disable 0169
		static Delegate GetFormatDate_Ljava_util_Date_IIIIIIHandler ()
		{
			if (cb_formatDate_Ljava_util_Date_IIIIII == null)
				cb_formatDate_Ljava_util_Date_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIII_L) n_FormatDate_Ljava_util_Date_IIIIII);
			return cb_formatDate_Ljava_util_Date_IIIIII;
		}

		static IntPtr n_FormatDate_Ljava_util_Date_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int year, int month, int dayOfMonth, int hour, int minute, int second)
		{
			// DoNotTransfer is used because the incoming references stay owned by the Java caller.
			var __this = global::Java.Lang.Object.GetObject<IDateTimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the managed result.
			return JNIEnv.ToLocalJniHandle (__this.FormatDateFormatted (value, year, month, dayOfMonth, hour, minute, second));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is resolved against this instance's class_ref; zero means
		/// not yet looked up.
		/// </summary>
		IntPtr id_formatDate_Ljava_util_Date_IIIIII;
		public unsafe global::Java.Lang.ICharSequence FormatDateFormatted (global::Java.Util.Date value, int year, int month, int dayOfMonth, int hour, int minute, int second)
		{
			if (id_formatDate_Ljava_util_Date_IIIIII == IntPtr.Zero)
				id_formatDate_Ljava_util_Date_IIIIII = JNIEnv.GetMethodID (class_ref, "formatDate", "(Ljava/util/Date;IIIIII)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [7];
			// Slots follow the JNI signature order: Date first, then year through second. A null
			// Date travels as a zero handle, which Java sees as null.
			__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			__args [1] = new JValue (year);
			__args [2] = new JValue (month);
			__args [3] = new JValue (dayOfMonth);
			__args [4] = new JValue (hour);
			__args [5] = new JValue (minute);
			__args [6] = new JValue (second);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// and releases it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_formatDate_Ljava_util_Date_IIIIII, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_formatTime_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetFormatTime_Ljava_util_Date_Handler ()
		{
			if (cb_formatTime_Ljava_util_Date_ == null)
				cb_formatTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatTime_Ljava_util_Date_);
			return cb_formatTime_Ljava_util_Date_;
		}

		static IntPtr n_FormatTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<IDateTimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FormatTimeFormatted (value));
		}
#pragma warning restore 0169

		IntPtr id_formatTime_Ljava_util_Date_;
		/// <summary>
		/// Same lookup-then-call pattern as FormatDateFormatted, with a single Date argument.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence FormatTimeFormatted (global::Java.Util.Date value)
		{
			if (id_formatTime_Ljava_util_Date_ == IntPtr.Zero)
				id_formatTime_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "formatTime", "(Ljava/util/Date;)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_formatTime_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
