/*
 * Binds a Java text-edit style class with no members of its own. It carries only its peer-member
 * table and a protected constructor, so managed code obtains instances only by wrapping Java
 * objects that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Style
{
	[global::Android.Runtime.Register ("com/devexpress/editors/style/TextEditStyle", DoNotGenerateAcw=true)]
	public class TextEditStyle : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/style/TextEditStyle", typeof (TextEditStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TextEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
