/*
 * Bridges a Java listener for editor actions on an EditBase into managed code. Its single callback
 * returns a boolean. The invoker wraps a Java implementation and calls onEditorAction through JNI,
 * sending the ImeAction as its int value and objects as handles. The implementor is the Java peer
 * for managed subscribers. Java calls it, it raises Handler with an EditActionEventArgs, and the
 * final Handled value goes back to Java as the method's result. The static n_ callback turns the
 * raw int and handles back into managed types before dispatching.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnEditActionListener']"
	[Register ("com/devexpress/editors/OnEditActionListener", "", "DevExpress.Xamarin.Android.Editors.IOnEditActionListenerInvoker")]
	public partial interface IOnEditActionListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnEditActionListener']/method[@name='onEditorAction' and count(parameter)=3 and parameter[1][@type='com.devexpress.editors.EditBase'] and parameter[2][@type='int'] and parameter[3][@type='android.view.KeyEvent']]"
		[Register ("onEditorAction", "(Lcom/devexpress/editors/EditBase;ILandroid/view/KeyEvent;)Z", "GetOnEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_Handler:DevExpress.Xamarin.Android.Editors.IOnEditActionListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnEditorAction (global::DevExpress.Xamarin.Android.Editors.EditBase v, [global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId, global::Android.Views.KeyEvent e);

	}

	/// <summary>
	/// Managed wrapper over an existing Java implementation of the listener. No Java class is
	/// generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/OnEditActionListener", DoNotGenerateAcw=true)]
	internal class IOnEditActionListenerInvoker : global::Java.Lang.Object, IOnEditActionListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/OnEditActionListener", typeof (IOnEditActionListenerInvoker));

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
		/// Global reference to the wrapped object's own class. It is created in the constructor,
		/// released in Dispose, and used for the method-ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static IOnEditActionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnEditActionListener> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle, so an object that is not such a
		/// listener throws InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.OnEditActionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset release the global reference only once, even if Dispose
			// runs again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnEditActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass lasts only for the current JNI frame. It is
			// kept as a global reference, and the local one is deleted.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and kept in the static field. The runtime finds this getter by the name
		/// written in the interface's Register attribute.
		/// </summary>
		static Delegate GetOnEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_ == null)
				cb_onEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_Z) n_OnEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_);
			return cb_onEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_;
		}

		static bool n_OnEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int native_actionId, IntPtr native_e)
		{
			global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Editors.EditBase v = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (native_v, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast straight to ImeAction, so values with no named member pass
			// through unchanged.
			global::Android.Views.InputMethods.ImeAction actionId = (global::Android.Views.InputMethods.ImeAction) native_actionId;
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// The listener's result is returned unchanged as the boolean of the (…)Z signature.
			bool __ret = __this.OnEditorAction (v, actionId, e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_;
		public unsafe bool OnEditorAction (global::DevExpress.Xamarin.Android.Editors.EditBase v, [global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId, global::Android.Views.KeyEvent e)
		{
			// Looked up once per invoker against the object's class, then reused on later calls.
			if (id_onEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_ == IntPtr.Zero)
				id_onEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onEditorAction", "(Lcom/devexpress/editors/EditBase;ILandroid/view/KeyEvent;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
			__args [1] = new JValue ((int) actionId);
			__args [2] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onEditorAction_Lcom_devexpress_editors_EditBase_ILandroid_view_KeyEvent_, __args);
			return __ret;
		}

	}

	/// <summary>
	/// Handled is the value returned to Java; a handler sets it to false to leave the action to
	/// the default processing. The other fields have no getters.
	/// </summary>
	public class EditActionEventArgs : global::System.EventArgs {

		bool handled;
		public bool Handled {
			get {return handled; }
			set {handled = value; }
		}

		global::DevExpress.Xamarin.Android.Editors.EditBase v;
		global::Android.Views.InputMethods.ImeAction actionId;
		global::Android.Views.KeyEvent e;

		/// <summary>
		/// The handled argument becomes the initial Handled value.
		/// </summary>
		public EditActionEventArgs (bool handled, global::DevExpress.Xamarin.Android.Editors.EditBase v, global::Android.Views.InputMethods.ImeAction actionId, global::Android.Views.KeyEvent e) 
		{
			this.handled = handled;
			this.v = v;
			this.actionId = actionId;
			this.e = e;
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/editors/OnEditActionListenerImplementor")]
	internal sealed class IOnEditActionListenerImplementor : global::Java.Lang.Object, IOnEditActionListener {

		/// <summary>
		/// Passed as the sender of every Handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance yields the handle that the base takes over as a local reference.
		/// FinishCreateInstance then runs the "()V" constructor on it.
		/// </summary>
		public IOnEditActionListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnEditActionListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A delegate field, not an event. With several handlers attached, all share one args
		/// object, so whatever Handled holds after the last one runs is what Java receives.
		/// </summary>
		public global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.EditActionEventArgs> Handler;

		public bool OnEditorAction (global::DevExpress.Xamarin.Android.Editors.EditBase v, [global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId, global::Android.Views.KeyEvent e)
		{
			var __h = Handler;
			// With no handler attached, Java receives false, the same result as a handler clearing
			// Handled.
			if (__h == null)
				return default (bool);
			// Handled starts true; Java gets false only where a handler has set it so.
			var __e = new global::DevExpress.Xamarin.Android.Editors.EditActionEventArgs (true, v, actionId, e);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// Returns true when no handler is attached, so a caller can tell that this peer serves no
		/// subscriber.
		/// </summary>
		internal static bool __IsEmpty (IOnEditActionListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
