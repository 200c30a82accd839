/*
 * Exposes four alignment values stored as static fields on a Java class, reading the field again
 * on every property access instead of caching it. Each getter fetches the field object by its
 * name-and-type id string and wraps the returned local reference. There is no public constructor,
 * so values come only from these fields or from handles the runtime wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	/// <summary>
	/// How an editor or label is placed in its cell.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/LayoutAlignment", DoNotGenerateAcw=true)]
	public sealed class LayoutAlignment : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/LayoutAlignment", typeof (LayoutAlignment));

		[Register ("Start")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment Start {
			get {
				const string __id = "Start.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				// The id string joins the field name and its type signature. All four getters
				// resolve it through the same static member table.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so the getter itself never deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Center")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment Center {
			get {
				const string __id = "Center.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("End")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment End {
			get {
				const string __id = "End.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Fill")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment Fill {
			get {
				const string __id = "Fill.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Lets the runtime wrap an existing Java value. Because it is internal, other assemblies
		/// cannot create instances.
		/// </summary>
		internal LayoutAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
