/*
 * Lets managed code supply the editors a Java form builds: a managed subclass overrides Create,
 * and Java calls back into it through a static method the runtime finds by name. The protected
 * parameterless constructor creates the Java object for that subclass. The handler getter lazily
 * builds and caches the delegate that routes Java's create calls to n_Create, which wraps the
 * incoming handles, calls the override and returns its result as a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorFactory", DoNotGenerateAcw=true)]
	public abstract class DataFormEditorFactory : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormEditorFactory", typeof (DataFormEditorFactory));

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
		/// Used when wrapping a Java object that already exists rather than creating one.
		/// </summary>
		protected DataFormEditorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passing GetType() lets the runtime create the Java object for the actual managed
		/// subclass rather than for this abstract class.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe DataFormEditorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Returns without creating a second Java object when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the create callback, built on first use and kept in a static field
		/// so the same delegate stays reachable for Java to call.
		/// </summary>
		static Delegate cb_create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_;
		/// <summary>
		/// Named as the third argument of the Register attribute on Create, which is how the
		/// runtime locates this getter for a subclass that overrides Create.
		/// </summary>
		static Delegate GetCreate_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_Handler ()
		{
			if (cb_create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_ == null)
				cb_create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_);
			return cb_create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_;
		}

		static IntPtr n_Create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_kind)
		{
			// DoNotTransfer because Java still owns these references for the length of the call,
			// so the wrappers must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var kind = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (native_kind, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the editor returned by the override into a new local
			// reference that Java receives as the create result.
			return JNIEnv.ToLocalJniHandle (__this.Create (context, kind));
		}

		/// <summary>
		/// Makes the editor the form shows for an editor of the given kind.
		/// </summary>
		[Register ("create", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/EditorType;)Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;", "GetCreate_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_Handler")]
		public abstract global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem Create (global::Android.Content.Context context, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType kind);
	}
}
