using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors
{
	[global::Android.Runtime.Register ("com/devexpress/editors/DataFormView", DoNotGenerateAcw=true)]
	public class DataFormView : global::Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DataFormView", typeof (DataFormView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DataFormView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
