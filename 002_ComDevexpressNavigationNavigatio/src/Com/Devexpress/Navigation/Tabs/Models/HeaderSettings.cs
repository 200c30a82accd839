/*
 * Lets .NET code set the height, width, visible elements and icon position for a tab control's
 * headers on a Java settings object. Each property is write-only. Its setter passes the value's
 * Java handle, or a zero handle for null, to the Java setter of the same name, and keeps the
 * managed wrapper alive until that call returns. There is no public constructor, so instances are
 * wrapped from existing Java objects through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabs.Models {
	/// <summary>
	/// Sizes and layout that every header of a tab control takes unless it has its own.
	/// </summary>
	[Register ("com/devexpress/navigation/tabs/models/HeaderSettings", DoNotGenerateAcw=true)]
	public sealed class HeaderSettings : global::Java.Lang.Object {
		/// <summary>
		/// Resolves keys made of a method name plus its JNI signature, as used by each setter
		/// below, to methods of the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/HeaderSettings", typeof (HeaderSettings));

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
		/// Runtime entry point for wrapping a Java settings object; transfer says whether this
		/// wrapper takes over the reference.
		/// </summary>
		internal HeaderSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize ItemHeaderHeight {
			[Register ("setItemHeaderHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "")]
			set {
				const string __id = "setItemHeaderHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Without this, the TabSize wrapper could be collected once its handle has been
				// read above, before Java has used it.
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize ItemHeaderWidth {
			[Register ("setItemHeaderWidth", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "")]
			set {
				const string __id = "setItemHeaderWidth.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// HeaderElements and Position values cross as Java object handles, not as numbers, so each
		/// must be a bound Java object, and a null reaches Java as null.
		/// </summary>
		public unsafe global::Com.Devexpress.Navigation.Common.HeaderElements ItemHeaderVisibleElements {
			[Register ("setItemHeaderVisibleElements", "(Lcom/devexpress/navigation/common/HeaderElements;)V", "")]
			set {
				const string __id = "setItemHeaderVisibleElements.(Lcom/devexpress/navigation/common/HeaderElements;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Common.Position ItemHeaderIconPosition {
			[Register ("setItemHeaderIconPosition", "(Lcom/devexpress/navigation/common/Position;)V", "")]
			set {
				const string __id = "setItemHeaderIconPosition.(Lcom/devexpress/navigation/common/Position;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}
	}
}
