/*
 * Wraps a Java validation result object with an error text and a has-error flag, each read and
 * written through non-virtual JNI calls on the underlying Java object. The default constructor
 * creates a new Java instance. The handle constructor wraps one that Java returns, such as the
 * results of the provider's ValidateValue or GetErrorForEditor.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Devexpress.Editors.DataForm.Protocols;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormValidationError", DoNotGenerateAcw=true)]
	public class DataFormValidationError : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormValidationError", typeof (DataFormValidationError));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// Wraps an existing Java object, such as a validation result returned from Java; transfer
		/// decides ownership of the reference.
		/// </summary>
		protected DataFormValidationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataFormValidationError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java object is already attached, returns early so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is created for the runtime type, attached, and only then
			// constructed, so that any callbacks can reach this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe string ErrorText {
			[global::Android.Runtime.Register ("getErrorText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setErrorText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setErrorText.(Ljava/lang/String;)V";
				// The Java string is a local reference owned here, so the finally block deletes it
				// even if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe bool HasError {
			[global::Android.Runtime.Register ("getHasError", "()Z", "")]
			get {
				const string __id = "getHasError.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHasError", "(Z)V", "")]
			set {
				const string __id = "setHasError.(Z)V";
				// The boolean is passed through a one-element stack-allocated argument array; no
				// local reference is created, so nothing needs releasing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
