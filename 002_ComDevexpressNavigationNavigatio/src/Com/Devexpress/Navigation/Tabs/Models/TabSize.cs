/*
 * Managed wrapper over a Java tab size object, built either from an existing Java reference or
 * from a value, its min and max, and star and auto flags. The public constructor creates the Java
 * object itself through its "(FFFZZ)V" constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabs.Models {
	/// <summary>
	/// A length of a tab header, header panel or drawer part: a value with its limits, as a star or auto length.
	/// </summary>
	[Register ("com/devexpress/navigation/tabs/models/TabSize", DoNotGenerateAcw=true)]
	public sealed class TabSize : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/TabSize", typeof (TabSize));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal TabSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(FFFZZ)V", "")]
		public unsafe TabSize (float value, float min, float max, bool isStar, bool isAuto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(FFFZZ)V";
			// When the wrapper already holds a Java handle, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue (min);
			__args [2] = new JniArgumentValue (max);
			__args [3] = new JniArgumentValue (isStar);
			__args [4] = new JniArgumentValue (isAuto);
			// The arguments go in the order of the Java signature: three floats, then two
			// booleans. SetHandle makes this wrapper own the new reference before
			// FinishCreateInstance completes construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
