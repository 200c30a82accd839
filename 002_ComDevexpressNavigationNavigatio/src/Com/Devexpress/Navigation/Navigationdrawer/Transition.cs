/*
 * Exposes four Java static fields as read-only .NET properties. Each getter reads its field by
 * name and JNI type signature through the shared peer members every time it is called. It then
 * wraps the returned local reference and hands ownership of that reference to the wrapper, so
 * nothing is cached on the .NET side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Navigationdrawer {
	/// <summary>
	/// How the drawer comes in over, beside or under the main content.
	/// </summary>
	[Register ("com/devexpress/navigation/navigationdrawer/Transition", DoNotGenerateAcw=true)]
	public sealed class Transition : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup data for this Java class. Every static field read goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/Transition", typeof (Transition));

		[Register ("SlideOnTop")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition SlideOnTop {
			get {
				// The id joins the Java field name and its type signature with a dot. If either
				// part does not match the Java class, the lookup fails at run time.
				const string __id = "SlideOnTop.Lcom/devexpress/navigation/navigationdrawer/Transition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.Transition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Push")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition Push {
			get {
				const string __id = "Push.Lcom/devexpress/navigation/navigationdrawer/Transition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.Transition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Reveal")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition Reveal {
			get {
				const string __id = "Reveal.Lcom/devexpress/navigation/navigationdrawer/Transition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.Transition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Split")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition Split {
			get {
				const string __id = "Split.Lcom/devexpress/navigation/navigationdrawer/Transition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Navigationdrawer.Transition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Uses the Transition class itself as the class for calls made on its instances.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java value such as the result of a static field
		/// read. There is no public constructor.
		/// </summary>
		internal Transition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
