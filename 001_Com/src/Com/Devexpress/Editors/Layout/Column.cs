/*
 * Binds a Java layout column class as a subclass of the container binding. It adds no members,
 * only its own peer-member table, so lookups and type checks resolve to this Java class. Instances
 * come only from wrapping existing handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout
{
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/Column", DoNotGenerateAcw=true)]
	public class Column : global::Com.Devexpress.Editors.Layout.LayoutContainer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/Column", typeof (Column));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Column (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
