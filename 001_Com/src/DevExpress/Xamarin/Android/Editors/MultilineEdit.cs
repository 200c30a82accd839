/*
 * Makes a Java multiline text editor usable from .NET. The public constructor creates a new Java
 * object through the shared static member cache, and the internal constructor wraps a Java object
 * that already exists. Both line-count properties are write-only and send each value straight to
 * the Java setter with a nonvirtual call, so nothing is stored on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/MultilineEdit", DoNotGenerateAcw=true)]
	public sealed class MultilineEdit : TextEditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/MultilineEdit", typeof (MultilineEdit));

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
		/// Wraps an existing Java reference. transfer states whether this instance takes ownership
		/// of it.
		/// </summary>
		internal MultilineEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MultilineEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// If a handle is already set, the object is being built around an existing Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// StartCreateInstance returns a local reference that SetHandle takes over.
			// FinishCreateInstance then runs the Java constructor with the context, or with a null
			// reference if context is null.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Write-only, so the value cannot be read back from here. The nonvirtual call goes to this
		/// Java class's setter directly.
		/// </summary>
		public unsafe int MinLineCount {
			[Register ("setMinLineCount", "(I)V", "")]
			set {
				const string __id = "setMinLineCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int MaxLineCount {
			[Register ("setMaxLineCount", "(I)V", "")]
			set {
				const string __id = "setMaxLineCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
