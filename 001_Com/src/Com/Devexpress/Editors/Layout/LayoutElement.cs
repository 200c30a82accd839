/*
 * Root of the layout binding chain, directly over Java.Lang.Object: LayoutContainer and then
 * Column derive from it. It declares no members of its own, only its peer-member table and a
 * constructor that wraps an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout
{
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/LayoutElement", DoNotGenerateAcw=true)]
	public class LayoutElement : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/LayoutElement", typeof (LayoutElement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LayoutElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
