/*
 * Wraps an abstract Java class whose one managed member reads a display format string from Java.
 * When Java hands over an instance, the runtime needs a concrete type it can create, and the
 * invoker class at the end fills that role without adding anything.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider", DoNotGenerateAcw=true)]
	public abstract class DXDataFormDisplayTextProvider : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider", typeof (DXDataFormDisplayTextProvider));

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
		/// Wraps an existing Java object; there is no constructor here that creates one.
		/// </summary>
		protected DXDataFormDisplayTextProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The display format the form's provider gives for the editor.
		/// </summary>
		public unsafe string DisplayFormat {
			[Register ("getDisplayFormat", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDisplayFormat.()Ljava/lang/String;";
				// The call is nonvirtual, so it runs the getDisplayFormat body declared on this
				// Java class even when the object belongs to a Java subclass that overrides it;
				// null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string, and TransferLocalRef lets
				// it release the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name as the abstract type, so the runtime can create
	/// this concrete class when it wraps a Java instance typed as the abstract one.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider", DoNotGenerateAcw=true)]
	internal class DXDataFormDisplayTextProviderInvoker : DXDataFormDisplayTextProvider {
		public DXDataFormDisplayTextProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
