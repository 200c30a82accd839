/*
 * Bridges a Java selection listener that reports two int positions into managed code. The invoker
 * forwards OnSelectionChanged to a Java implementation through JNI. The implementor is the Java
 * peer for managed subscribers and raises Handler with a SelectionChangedEventArgs. That args type
 * keeps both raw ends and derives a start and length that hold whichever order the ends arrive in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='SelectionChangedListener']"
	[Register ("com/devexpress/editors/SelectionChangedListener", "", "DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerInvoker")]
	public partial interface ISelectionChangedListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='SelectionChangedListener']/method[@name='onSelectionChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onSelectionChanged", "(II)V", "GetOnSelectionChanged_IIHandler:DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnSelectionChanged (int selStart, int selEnd);

	}

	/// <summary>
	/// Wraps a Java object that already implements the listener. No Java class is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/SelectionChangedListener", DoNotGenerateAcw=true)]
	internal class ISelectionChangedListenerInvoker : global::Java.Lang.Object, ISelectionChangedListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/SelectionChangedListener", typeof (ISelectionChangedListenerInvoker));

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

		/// <summary>
		/// Global reference to the wrapped object's class. It is made in the constructor and freed
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ISelectionChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISelectionChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Before the base constructor keeps the handle, this rejects any object that does not
		/// implement the listener by throwing InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.SelectionChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Cleared after deletion so a repeated Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISelectionChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class reference, valid only for this JNI frame, to a global one and
			// drops the local one.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSelectionChanged_II;
#pragma warning disable 0169
		/// <summary>
		/// Created once and cached. The runtime finds it through the name in the interface's
		/// Register attribute.
		/// </summary>
		static Delegate GetOnSelectionChanged_IIHandler ()
		{
			if (cb_onSelectionChanged_II == null)
				cb_onSelectionChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelectionChanged_II);
			return cb_onSelectionChanged_II;
		}

		static void n_OnSelectionChanged_II (IntPtr jnienv, IntPtr native__this, int selStart, int selEnd)
		{
			global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectionChanged (selStart, selEnd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the signature (II)V, two ints returning void. It is looked up on first use
		/// and then reused.
		/// </summary>
		IntPtr id_onSelectionChanged_II;
		public unsafe void OnSelectionChanged (int selStart, int selEnd)
		{
			if (id_onSelectionChanged_II == IntPtr.Zero)
				id_onSelectionChanged_II = JNIEnv.GetMethodID (class_ref, "onSelectionChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (selStart);
			__args [1] = new JValue (selEnd);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSelectionChanged_II, __args);
		}

	}

	/// <summary>
	/// Both raw ends are stored as given, in either order.
	/// </summary>
	public class SelectionChangedEventArgs : global::System.EventArgs {
		int selStart;
		public int SelStart {
			get {
				return selStart;
			}
		}

		int selEnd;
		public int SelEnd {
			get {
				return selEnd;
			}
		}

		/// <summary>
		/// The cursor stands at the end the user moved; the selection runs between the two ends
		/// whichever comes first.
		/// </summary>
		public int CursorPosition {
			get { return selEnd; }
		}

		public int SelectionStart {
			// Example: selStart 7 and selEnd 3 give SelectionStart 3, SelectionLength 4 and
			// CursorPosition 3. selStart 2 and selEnd 5 give SelectionStart 2 and SelectionLength
			// 3. Equal ends give a length of 0.
			get { return Math.Min (selStart, selEnd); }
		}

		public int SelectionLength {
			get { return Math.Abs (selEnd - selStart); }
		}

		public SelectionChangedEventArgs (int selStart, int selEnd) 
		{
			this.selStart = selStart;
			this.selEnd = selEnd;
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/editors/SelectionChangedListenerImplementor")]
	internal sealed class ISelectionChangedListenerImplementor : global::Java.Lang.Object, ISelectionChangedListener {

		/// <summary>
		/// Passed as the sender of every Handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// Two-step construction of the Java peer: the local reference from StartCreateInstance is
		/// handed to the base, then FinishCreateInstance runs the "()V" constructor.
		/// </summary>
		public ISelectionChangedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/SelectionChangedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.SelectionChangedEventArgs> Handler;

		public void OnSelectionChanged (int selStart, int selEnd)
		{
			// The local copy keeps a concurrent unsubscribe from turning the call into a null
			// invoke. With no handler attached, the event is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Editors.SelectionChangedEventArgs (selStart, selEnd));
		}

		/// <summary>
		/// Returns true when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (ISelectionChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
