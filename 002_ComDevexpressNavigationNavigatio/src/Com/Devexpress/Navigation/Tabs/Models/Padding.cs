/*
 * Holds four float values (left, top, right and bottom) in a Java object. .NET code creates and
 * fills it through write-only properties, then can pass it to
 * HeaderItemAppearance.ItemHeaderPadding. Each setter sends its float to the Java setter of the
 * same name, and nothing is read back here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabs.Models {
	[Register ("com/devexpress/navigation/tabs/models/Padding", DoNotGenerateAcw=true)]
	public sealed class Padding : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/Padding", typeof (Padding));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Padding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Padding () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The float is passed as it is (the F in the signature), so 8.5f arrives as 8.5; no unit
		/// conversion happens here.
		/// </summary>
		public unsafe float Left {
			[Register ("setLeft", "(F)V", "")]
			set {
				const string __id = "setLeft.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float Top {
			[Register ("setTop", "(F)V", "")]
			set {
				const string __id = "setTop.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float Right {
			[Register ("setRight", "(F)V", "")]
			set {
				const string __id = "setRight.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float Bottom {
			[Register ("setBottom", "(F)V", "")]
			set {
				const string __id = "setBottom.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
