/*
 * Bridges a Java listener interface that reports group collapse changes and DataFormView size
 * changes into managed code, in both directions. When Java hands a listener object to managed
 * code, the invoker wraps it and forwards each managed call through JNI, using method IDs looked
 * up on the object's own class. When managed code subscribes, the implementor creates a Java peer.
 * Java calls that peer, and it raises plain EventHandler delegates with the two EventArgs types.
 * The static n_ methods carry Java's calls into managed listeners. The runtime reaches them
 * through the handler getters named in the interface's Register strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnDataFromChangedListener']"
	[Register ("com/devexpress/editors/OnDataFromChangedListener", "", "DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker")]
	public partial interface IOnDataFromChangedListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnDataFromChangedListener']/method[@name='groupCollapseChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("groupCollapseChanged", "(IZ)V", "GetGroupCollapseChanged_IZHandler:DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void GroupCollapseChanged (int groupId, bool isCollapsed);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnDataFromChangedListener']/method[@name='sizeChanged' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DataFormView']]"
		[Register ("sizeChanged", "(Lcom/devexpress/editors/DataFormView;)V", "GetSizeChanged_Lcom_devexpress_editors_DataFormView_Handler:DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void SizeChanged (global::DevExpress.Xamarin.Android.Editors.DataFormView dataFormView);

	}

	/// <summary>
	/// Wraps a Java object that already implements the listener. DoNotGenerateAcw keeps the build
	/// from generating a Java class for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/OnDataFromChangedListener", DoNotGenerateAcw=true)]
	internal class IOnDataFromChangedListenerInvoker : global::Java.Lang.Object, IOnDataFromChangedListener {

		/// <summary>
		/// Shared by every invoker instance. It resolves the Java interface type that Validate
		/// checks against and that JniPeerMembers reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/OnDataFromChangedListener", typeof (IOnDataFromChangedListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface.
		/// Method IDs are looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IOnDataFromChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnDataFromChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle whose object does not
		/// implement the interface therefore throws InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.OnDataFromChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip the delete, so the global
			// reference is released at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnDataFromChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference, and the local one is freed at once.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on first request and then kept for the process. The runtime asks for it through
		/// the handler name in the interface's Register attribute when binding Java's call to the
		/// managed method.
		/// </summary>
		static Delegate cb_groupCollapseChanged_IZ;
#pragma warning disable 0169
		static Delegate GetGroupCollapseChanged_IZHandler ()
		{
			if (cb_groupCollapseChanged_IZ == null)
				cb_groupCollapseChanged_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_GroupCollapseChanged_IZ);
			return cb_groupCollapseChanged_IZ;
		}

		static void n_GroupCollapseChanged_IZ (IntPtr jnienv, IntPtr native__this, int groupId, bool isCollapsed)
		{
			// DoNotTransfer leaves ownership of the incoming reference with Java. The resolved
			// listener may be any managed implementation, such as the implementor below.
			global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GroupCollapseChanged (groupId, isCollapsed);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call. After that it holds the ID for the signature (IZ)V: an int
		/// and a boolean, returning void.
		/// </summary>
		IntPtr id_groupCollapseChanged_IZ;
		public unsafe void GroupCollapseChanged (int groupId, bool isCollapsed)
		{
			if (id_groupCollapseChanged_IZ == IntPtr.Zero)
				id_groupCollapseChanged_IZ = JNIEnv.GetMethodID (class_ref, "groupCollapseChanged", "(IZ)V");
			// Arguments go on the stack in Java parameter order, groupId then isCollapsed. The
			// array length must match the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (groupId);
			__args [1] = new JValue (isCollapsed);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_groupCollapseChanged_IZ, __args);
		}

		static Delegate cb_sizeChanged_Lcom_devexpress_editors_DataFormView_;
#pragma warning disable 0169
		static Delegate GetSizeChanged_Lcom_devexpress_editors_DataFormView_Handler ()
		{
			if (cb_sizeChanged_Lcom_devexpress_editors_DataFormView_ == null)
				cb_sizeChanged_Lcom_devexpress_editors_DataFormView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SizeChanged_Lcom_devexpress_editors_DataFormView_);
			return cb_sizeChanged_Lcom_devexpress_editors_DataFormView_;
		}

		static void n_SizeChanged_Lcom_devexpress_editors_DataFormView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataFormView)
		{
			global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view argument is wrapped without taking ownership of its reference, the same as
			// the listener itself.
			global::DevExpress.Xamarin.Android.Editors.DataFormView dataFormView = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DataFormView> (native_dataFormView, JniHandleOwnership.DoNotTransfer);
			__this.SizeChanged (dataFormView);
		}
#pragma warning restore 0169

		IntPtr id_sizeChanged_Lcom_devexpress_editors_DataFormView_;
		public unsafe void SizeChanged (global::DevExpress.Xamarin.Android.Editors.DataFormView dataFormView)
		{
			if (id_sizeChanged_Lcom_devexpress_editors_DataFormView_ == IntPtr.Zero)
				id_sizeChanged_Lcom_devexpress_editors_DataFormView_ = JNIEnv.GetMethodID (class_ref, "sizeChanged", "(Lcom/devexpress/editors/DataFormView;)V");
			JValue* __args = stackalloc JValue [1];
			// A null view is sent to Java as a null reference (IntPtr.Zero) rather than being
			// dereferenced.
			__args [0] = new JValue (dataFormView == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataFormView).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sizeChanged_Lcom_devexpress_editors_DataFormView_, __args);
		}

	}

	/// <summary>
	/// Holds the arguments of one groupCollapseChanged call for managed subscribers. The values are
	/// fixed at construction and read-only afterwards.
	/// </summary>
	public class GroupCollapseChangedEventArgs : global::System.EventArgs {

		int groupId;
		public int GroupId {
			get { return groupId; }
		}

		bool isCollapsed;
		public bool IsCollapsed {
			get { return isCollapsed; }
		}

		public GroupCollapseChangedEventArgs (int groupId, bool isCollapsed) 
		{
			this.groupId = groupId;
			this.isCollapsed = isCollapsed;
		}
	}

	public class SizeChangedEventArgs : global::System.EventArgs {

		global::DevExpress.Xamarin.Android.Editors.DataFormView dataFormView;
		public global::DevExpress.Xamarin.Android.Editors.DataFormView DataFormView {
			get { return dataFormView; }
		}

		public SizeChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.DataFormView dataFormView) 
		{
			this.dataFormView = dataFormView;
		}
	}

	/// <summary>
	/// Java peer created for managed subscribers. Java calls its methods, and each call raises the
	/// matching handler field with the stored sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/OnDataFromChangedListenerImplementor")]
	internal sealed class IOnDataFromChangedListenerImplementor : global::Java.Lang.Object, IOnDataFromChangedListener {

		/// <summary>
		/// Passed as the sender of every handler call. It is set only after the Java peer has been
		/// fully constructed.
		/// </summary>
		object sender;

		/// <summary>
		/// The base takes over the handle from StartCreateInstance as a local reference.
		/// FinishCreateInstance then completes construction on that handle with the no-argument
		/// "()V" constructor.
		/// </summary>
		public IOnDataFromChangedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnDataFromChangedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public delegate fields rather than events. Either may be null, and a Java call with no
		/// handler attached does nothing.
		/// </summary>
		public global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.GroupCollapseChangedEventArgs> GroupCollapseChangedHandler;
		public global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.SizeChangedEventArgs> SizeChangedHandler;

		public void GroupCollapseChanged (int groupId, bool isCollapsed)
		{
			// Copying to a local first means a handler removed between the null check and the call
			// cannot make the call hit null.
			var __h = GroupCollapseChangedHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Editors.GroupCollapseChangedEventArgs (groupId, isCollapsed));
		}

		public void SizeChanged (global::DevExpress.Xamarin.Android.Editors.DataFormView dataFormView)
		{
			var __h = SizeChangedHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Editors.SizeChangedEventArgs (dataFormView));
		}

		/// <summary>
		/// Returns true when neither handler field is set. This lets a caller tell when the Java
		/// peer no longer serves any subscriber.
		/// </summary>
		internal static bool __IsEmpty (IOnDataFromChangedListenerImplementor value)
		{
			return value.GroupCollapseChangedHandler == null && value.SizeChangedHandler == null;
		}
	}

}
