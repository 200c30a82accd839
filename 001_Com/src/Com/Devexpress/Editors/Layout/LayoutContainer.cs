/*
 * Binds a Java layout container class as a subclass of the layout element binding, adding only its
 * own peer-member table. Column derives from it. There is no public constructor, so instances come
 * only from wrapping existing Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout
{
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/LayoutContainer", DoNotGenerateAcw=true)]
	public class LayoutContainer : global::Com.Devexpress.Editors.Layout.LayoutElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/LayoutContainer", typeof (LayoutContainer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LayoutContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
