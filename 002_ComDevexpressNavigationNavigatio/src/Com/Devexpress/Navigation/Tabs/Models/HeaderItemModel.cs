/*
 * Wraps a Java tab-header model so .NET code can build one from a text and an icon, then set its
 * text, icon, custom view, visible elements, icon position and size. Objects passed in cross as
 * Java handles, a null becoming a Java null, and each setter keeps its argument's wrapper alive
 * until the Java call returns. Strings are copied into new Java strings whose local references are
 * deleted right after the call that uses them. The only getter returns the model's appearance
 * object, wrapped for .NET, through which its colours and fonts are then set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabs.Models {
	/// <summary>
	/// One tab header: a text and an icon, or a view of its own, with its layout and appearance.
	/// </summary>
	[Register ("com/devexpress/navigation/tabs/models/HeaderItemModel", DoNotGenerateAcw=true)]
	public sealed class HeaderItemModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/HeaderItemModel", typeof (HeaderItemModel));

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
		/// Used by the runtime to wrap a Java header model it already holds, such as one returned
		/// from a Java call.
		/// </summary>
		internal HeaderItemModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;Landroid/graphics/drawable/Drawable;)V", "")]
		public unsafe HeaderItemModel (string text, global::Android.Graphics.Drawables.Drawable icon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Landroid/graphics/drawable/Drawable;)V";
			if (Handle != IntPtr.Zero)
				return;
			// Copies the text into a new Java string; its local reference is deleted once the Java
			// constructor has run.
			IntPtr native_text = JNIEnv.NewString (text);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_text);
			__args [1] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
			// Creation takes three steps in this order. First the Java object for this runtime
			// type is allocated. Then its handle is registered on this wrapper, which takes over
			// the local reference. Last, the Java constructor runs with the two arguments, so the
			// wrapper already has its handle while that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			JNIEnv.DeleteLocalRef (native_text);
			// Keeps the icon wrapper reachable until both creation calls are done.
			GC.KeepAlive (icon);
		}

		public unsafe string Text {
			[Register ("setText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// Creates a new Java string on each assignment; deleting its local reference after
				// the call keeps repeated assignments from filling the thread's local reference
				// table.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable Icon {
			[Register ("setIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Android.Views.View View {
			[Register ("setView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setView.(Landroid/view/View;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Common.HeaderElements HeaderVisibleElements {
			[Register ("setHeaderVisibleElements", "(Lcom/devexpress/navigation/common/HeaderElements;)V", "")]
			set {
				const string __id = "setHeaderVisibleElements.(Lcom/devexpress/navigation/common/HeaderElements;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Common.Position HeaderIconPosition {
			[Register ("setHeaderIconPosition", "(Lcom/devexpress/navigation/common/Position;)V", "")]
			set {
				const string __id = "setHeaderIconPosition.(Lcom/devexpress/navigation/common/Position;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemAppearance HeaderItemAppearance {
			[Register ("getHeaderItemAppearance", "()Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;", "")]
			get {
				const string __id = "getHeaderItemAppearance.()Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;";
				// Returns a local reference to the Java appearance object. GetObject below takes
				// that reference over (TransferLocalRef) and returns the wrapper already bound to
				// that Java object if there is one, or makes one through the internal handle
				// constructor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("setHeaderHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "")]
		public unsafe void SetHeaderHeight (global::Com.Devexpress.Navigation.Tabs.Models.TabSize size)
		{
			// Passes the size as a Java object handle, a null becoming a Java null; SetHeaderWidth
			// below does the same for the width.
			const string __id = "setHeaderHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (size);
		}

		[Register ("setHeaderWidth", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "")]
		public unsafe void SetHeaderWidth (global::Com.Devexpress.Navigation.Tabs.Models.TabSize size)
		{
			const string __id = "setHeaderWidth.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (size);
		}
	}
}
