/*
 * Wraps a Java event-argument object whose only exposed member is a write-only Cancel flag,
 * forwarded by a JNI call to setCancel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Common {
	/// <summary>
	/// Handed to a listener that can stop what the control is about to do by setting Cancel.
	/// </summary>
	[Register ("com/devexpress/navigation/common/CancelEventArgs", DoNotGenerateAcw=true)]
	public sealed class CancelEventArgs : global::Java.Lang.Object {
		/// <summary>
		/// Shared, per-type JNI member table that resolves the Java class and caches the setCancel
		/// method ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/common/CancelEventArgs", typeof (CancelEventArgs));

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
		/// No public constructor exists, so instances come only from Java objects wrapped through
		/// this handle constructor.
		/// </summary>
		internal CancelEventArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Write-only: the flag is stored on the Java object and cannot be read back through this
		/// wrapper.
		/// </summary>
		public unsafe bool Cancel {
			[Register ("setCancel", "(Z)V", "")]
			set {
				const string __id = "setCancel.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes to Java as a boolean (Z in the signature).
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
