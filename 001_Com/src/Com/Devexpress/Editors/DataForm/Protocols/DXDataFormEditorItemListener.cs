using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener", DoNotGenerateAcw=true)]
	public abstract class DXDataFormEditorItemListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener", typeof (DXDataFormEditorItemListener));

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

		protected DXDataFormEditorItemListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("onFocusChanged", "(Landroid/view/View;Z)V", "")]
		public abstract void OnFocusChanged (global::Android.Views.View view, bool isFocused);

		[Register ("onValueChanged", "(Landroid/view/View;Ljava/lang/Object;)V", "")]
		public abstract void OnValueChanged (global::Android.Views.View view, global::Java.Lang.Object value);
	}
}
