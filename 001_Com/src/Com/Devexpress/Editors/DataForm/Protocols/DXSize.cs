/*
 * Wraps a sealed Java size class that managed code can build directly from a float value, two int
 * bounds and two flags; DataFormEditorInfo accepts instances through its LabelWidth and
 * EditorWidth setters. Creation runs in two JNI steps that allocate the Java object, bind it to
 * this wrapper and then run its Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DXSize", DoNotGenerateAcw=true)]
	public sealed class DXSize : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXSize", typeof (DXSize));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DXSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(FIIZZ)V", "")]
		public unsafe DXSize (float value, int min, int max, bool isStar, bool isAuto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(FIIZZ)V";
			// The base call starts the handle at zero; the check returns early if a handle is
			// already bound.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// Slot order follows the signature (FIIZZ), float, int, int, bool, bool, so new
			// DXSize(1f, 0, 200, true, false) fills slots 0 to 4 with 1f, 0, 200, true and false.
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue (min);
			__args [2] = new JniArgumentValue (max);
			__args [3] = new JniArgumentValue (isStar);
			__args [4] = new JniArgumentValue (isAuto);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Binding the handle before FinishCreateInstance means the wrapper already owns the
			// Java object while its Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}
