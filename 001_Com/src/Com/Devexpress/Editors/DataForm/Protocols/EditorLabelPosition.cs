/*
 * Gives managed code three label positions, Left, Right and Top, each read from a static field of
 * the Java class every time its getter runs. DataFormEditorInfo.LabelPosition accepts one of these
 * values. Because the constructor is internal, instances only come from these getters or from the
 * runtime wrapping a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	/// <summary>
	/// Where an editor's label stands.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/EditorLabelPosition", DoNotGenerateAcw=true)]
	public sealed class EditorLabelPosition : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the static fields from the ids the getters build, and names this type as their
		/// managed wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/EditorLabelPosition", typeof (EditorLabelPosition));

		[Register ("Left")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition Left {
			get {
				// The field name Left followed by its JNI type, which is this class itself; a
				// renamed Java field would make the lookup fail.
				const string __id = "Left.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Nothing is cached, so each read of Left goes back to Java and returns a wrapper
				// that takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Right")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition Right {
			get {
				const string __id = "Right.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Top")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition Top {
			get {
				const string __id = "Top.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Internal, so outside this assembly no new positions can be made.
		/// </summary>
		internal EditorLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
