/*
 * Gives managed code three CommitMode values, Manual, LostFocus and Input, each read from a static
 * field of the Java class every time its getter runs and wrapped as a CommitMode object.
 * DataFormEditorInfo accepts these values through both its CommitMode and ValidationMode setters.
 * Because the constructor is internal, code outside this assembly can only use the values the
 * getters return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	/// <summary>
	/// When an edited value is posted to the provider: on Commit, when the editor loses focus, or on every input.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/CommitMode", DoNotGenerateAcw=true)]
	public sealed class CommitMode : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every getter and override in this class; it ties the Java class name to this
		/// managed type, which is how the static fields are resolved and how instances are
		/// recognised.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/CommitMode", typeof (CommitMode));

		[Register ("Manual")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode Manual {
			get {
				// The field id joins the Java field name and its JNI type signature with a dot;
				// both parts must match the Java class exactly or the lookup fails at run time.
				const string __id = "Manual.Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, which then takes care of releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LostFocus")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode LostFocus {
			get {
				const string __id = "LostFocus.Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Input")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode Input {
			get {
				const string __id = "Input.Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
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
		/// Internal, so only the runtime's wrapping in GetObject or code in this assembly creates
		/// instances.
		/// </summary>
		internal CommitMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
