/*
 * Bridges a Java text-change listener into managed code. The listener is called with a
 * TextEditBase and its text as a Java CharSequence. The invoker calls a Java implementation
 * through JNI, turning the managed ICharSequence into a local JNI handle for the duration of the
 * call. The implementor is the Java peer for managed subscribers and raises Handler with a
 * TextChangedEventArgs. The static n_ callback wraps both Java arguments without taking ownership
 * of their references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnTextChangedListener']"
	[Register ("com/devexpress/editors/OnTextChangedListener", "", "DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerInvoker")]
	public partial interface IOnTextChangedListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnTextChangedListener']/method[@name='onTextChanged' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.TextEditBase'] and parameter[2][@type='java.lang.CharSequence']]"
		[Register ("onTextChanged", "(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V", "GetOnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_Handler:DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.TextEditBase edit, global::Java.Lang.ICharSequence text);

	}

	/// <summary>
	/// Managed wrapper over an existing Java listener. No Java class is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/OnTextChangedListener", DoNotGenerateAcw=true)]
	internal class IOnTextChangedListenerInvoker : global::Java.Lang.Object, IOnTextChangedListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/OnTextChangedListener", typeof (IOnTextChangedListenerInvoker));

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
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// freed in Dispose, and used for method lookups.
		/// </summary>
		IntPtr class_ref;

		public static IOnTextChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnTextChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs ahead of the base constructor, so a handle to an object that is not such a listener
		/// throws InvalidCastException before it is stored.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.OnTextChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only while it is non-zero and is then cleared, so a second
			// Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnTextChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference that is valid only for this JNI frame. It
			// is kept as a global reference, and the local one is freed.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first request and cached. The runtime requests it by the name written in
		/// the interface's Register attribute.
		/// </summary>
		static Delegate GetOnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ == null)
				cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_);
			return cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_;
		}

		static void n_OnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_text)
		{
			global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Editors.TextEditBase edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TextEditBase> (native_edit, JniHandleOwnership.DoNotTransfer);
			// The text is wrapped as the ICharSequence interface type, so managed code sees it
			// through that interface rather than as a string.
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			__this.OnTextChanged (edit, text);
		}
#pragma warning restore 0169

		IntPtr id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_;
		public unsafe void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.TextEditBase edit, global::Java.Lang.ICharSequence text)
		{
			if (id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V");
			// ToLocalJniHandle yields a new local reference owned by this method. It must stay
			// valid until CallVoidMethod returns and is deleted right after, so repeated calls do
			// not pile up local references.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			JValue* __args = stackalloc JValue [2];
			// A null editor goes to Java as a null reference.
			__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
			__args [1] = new JValue (native_text);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_text);
		}

	}

	/// <summary>
	/// Holds the arguments of one onTextChanged call. Only Text has a getter; the editor is stored
	/// but not exposed.
	/// </summary>
	public class TextChangedEventArgs : global::System.EventArgs {

		global::DevExpress.Xamarin.Android.Editors.TextEditBase edit;
		global::Java.Lang.ICharSequence text;

		public TextChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.TextEditBase edit, global::Java.Lang.ICharSequence text) 
		{
			this.edit = edit;
			this.text = text;
		}

		public global::Java.Lang.ICharSequence Text {
			get {
				return text;
			}
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/editors/OnTextChangedListenerImplementor")]
	internal sealed class IOnTextChangedListenerImplementor : global::Java.Lang.Object, IOnTextChangedListener {

		/// <summary>
		/// Passed as the sender of every Handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// The handle from StartCreateInstance is handed to the base as a local reference.
		/// FinishCreateInstance then runs the "()V" constructor on it.
		/// </summary>
		public IOnTextChangedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnTextChangedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A plain delegate field. While it is null, text changes reported by Java are ignored.
		/// </summary>
		public global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.TextChangedEventArgs> Handler;

		public void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.TextEditBase edit, global::Java.Lang.ICharSequence text)
		{
			// Reading the field once keeps the null check and the call on the same delegate, even
			// if the field is replaced in between.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Editors.TextChangedEventArgs (edit, text));
		}

		/// <summary>
		/// Returns true when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnTextChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
