/*
 * Binds a Java editor-box row class beneath the Row binding. It adds no members of its own, only a
 * static peer-member table and a handle-wrapping constructor, so instances always wrap Java
 * objects that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout
{
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/EditorBoxRow", DoNotGenerateAcw=true)]
	public class EditorBoxRow : global::Com.Devexpress.Editors.Layout.Row {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/EditorBoxRow", typeof (EditorBoxRow));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EditorBoxRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
