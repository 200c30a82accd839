/*
 * Wraps a Java class as a plain Java.Lang.Object with no callable members, so managed code can
 * hold and pass its instances but call only what Java.Lang.Object itself offers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm
{
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/GroupContent", DoNotGenerateAcw=true)]
	public class GroupContent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/GroupContent", typeof (GroupContent));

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
		/// Wraps a Java object that already exists.
		/// </summary>
		protected GroupContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
