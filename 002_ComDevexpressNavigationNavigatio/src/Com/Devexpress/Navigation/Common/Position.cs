/*
 * Exposes the five Java static fields Default, Top, Bottom, Left and Right as managed static
 * properties. Every getter reads its field through JNI at each access, with no managed cache, and
 * wraps the result. Because there is no public constructor, values come only from these fields or
 * from Java. DrawerView.DrawerPosition accepts one of these values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Common {
	/// <summary>
	/// Where an icon stands by its header text, a header panel by its tabs, or a drawer by its main content.
	/// </summary>
	[Register ("com/devexpress/navigation/common/Position", DoNotGenerateAcw=true)]
	public sealed class Position : global::Java.Lang.Object {
		/// <summary>
		/// Shared table that resolves the Java Position class and caches static field IDs by key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/common/Position", typeof (Position));

		/// <summary>
		/// Reads the Java static field each time the property is read.
		/// </summary>
		[Register ("Default")]
		public static global::Com.Devexpress.Navigation.Common.Position Default {
			get {
				// Key is field name, a dot, and the field's JNI type; the same form is used for
				// all five properties.
				const string __id = "Default.Lcom/devexpress/navigation/common/Position;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the local reference from the field read passes to the returned
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Top")]
		public static global::Com.Devexpress.Navigation.Common.Position Top {
			get {
				const string __id = "Top.Lcom/devexpress/navigation/common/Position;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Bottom")]
		public static global::Com.Devexpress.Navigation.Common.Position Bottom {
			get {
				const string __id = "Bottom.Lcom/devexpress/navigation/common/Position;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Left")]
		public static global::Com.Devexpress.Navigation.Common.Position Left {
			get {
				const string __id = "Left.Lcom/devexpress/navigation/common/Position;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Right")]
		public static global::Com.Devexpress.Navigation.Common.Position Right {
			get {
				const string __id = "Right.Lcom/devexpress/navigation/common/Position;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Common.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// The only constructor; used by the runtime to wrap Position objects that come from Java.
		/// </summary>
		internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
