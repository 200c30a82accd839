/*
 * Exposes four Java static fields, Default, Text, Icon and TextAndIcon, as managed static
 * properties. Each getter reads its field through JNI on every access and wraps the result. There
 * is no public constructor, so these fields and objects handed over from Java are the only source
 * of values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Common {
	/// <summary>
	/// Which parts of a tab header are shown.
	/// </summary>
	[Register ("com/devexpress/navigation/common/HeaderElements", DoNotGenerateAcw=true)]
	public sealed class HeaderElements : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table that resolves the Java class and its static field IDs, cached under the
		/// __id keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/common/HeaderElements", typeof (HeaderElements));

		/// <summary>
		/// Each access makes a fresh JNI read of the Java static field; nothing is cached in a
		/// managed field.
		/// </summary>
		[Register ("Default")]
		public static global::Com.Devexpress.Navigation.Common.HeaderElements Default {
			get {
				// Field keys are the field name, a dot, and the field's JNI type, here the
				// HeaderElements class itself.
				const string __id = "Default.Lcom/devexpress/navigation/common/HeaderElements;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The field read yields a local reference; TransferLocalRef gives it to the
				// returned wrapper to release.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.HeaderElements> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Text")]
		public static global::Com.Devexpress.Navigation.Common.HeaderElements Text {
			get {
				const string __id = "Text.Lcom/devexpress/navigation/common/HeaderElements;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.HeaderElements> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Icon")]
		public static global::Com.Devexpress.Navigation.Common.HeaderElements Icon {
			get {
				const string __id = "Icon.Lcom/devexpress/navigation/common/HeaderElements;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.HeaderElements> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TextAndIcon")]
		public static global::Com.Devexpress.Navigation.Common.HeaderElements TextAndIcon {
			get {
				const string __id = "TextAndIcon.Lcom/devexpress/navigation/common/HeaderElements;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.HeaderElements> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Only reachable for handles coming from Java, such as the static fields above.
		/// </summary>
		internal HeaderElements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
