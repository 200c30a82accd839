/*
 * Models a Java listener with a focus callback and a value callback. The abstract class declares
 * both; the invoker class forwards each call to the Java object it wraps, packing the view and the
 * second argument into a two-slot argument array. The invoker keeps its own peer members, so it
 * reports itself as the managed type for the Java instances it wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener", DoNotGenerateAcw=true)]
	public abstract class DXDataFormEditorItemListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener", typeof (DXDataFormEditorItemListener));

		/// <summary>
		/// Raw handle of the Java class, open to code in this assembly that needs the class
		/// reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected DXDataFormEditorItemListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The first Register string is the Java method name and the second its JNI signature, a
		/// View and a boolean returning void; the invoker's override repeats both exactly.
		/// </summary>
		[Register ("onFocusChanged", "(Landroid/view/View;Z)V", "")]
		public abstract void OnFocusChanged (global::Android.Views.View view, bool isFocused);

		[Register ("onValueChanged", "(Landroid/view/View;Ljava/lang/Object;)V", "")]
		public abstract void OnValueChanged (global::Android.Views.View view, global::Java.Lang.Object value);
	}

	/// <summary>
	/// The listener the native form gives its editors, seen from managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener", DoNotGenerateAcw=true)]
	internal class DXDataFormEditorItemListenerInvoker : DXDataFormEditorItemListener {
		/// <summary>
		/// A separate members object keyed to the invoker type, so ThresholdType below returns the
		/// invoker rather than the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener", typeof (DXDataFormEditorItemListenerInvoker));

		public DXDataFormEditorItemListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("onFocusChanged", "(Landroid/view/View;Z)V", "")]
		public override unsafe void OnFocusChanged (global::Android.Views.View view, bool isFocused)
		{
			const string __id = "onFocusChanged.(Landroid/view/View;Z)V";
			// stackalloc puts the two arguments on the stack for this single call; the pointer is
			// not kept beyond the method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null view is sent as a null Java reference instead of throwing.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
			__args [1] = new JniArgumentValue (isFocused);
			// InvokeAbstractVoidMethod dispatches on the Java object's own class, so whichever
			// Java class implements onFocusChanged handles the call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("onValueChanged", "(Landroid/view/View;Ljava/lang/Object;)V", "")]
		public override unsafe void OnValueChanged (global::Android.Views.View view, global::Java.Lang.Object value)
		{
			const string __id = "onValueChanged.(Landroid/view/View;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
			// Any Java object can be passed as the value, and null goes across as a null
			// reference, the same as for the view.
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
