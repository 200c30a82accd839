/*
 * Lets managed code subclass an abstract Java class and supply its FormattedText. The constructor
 * creates or adopts the Java object. Java calls to getFormattedText reach the managed override
 * through the registered handler and n_GetFormattedText. Text and DisplayFormat read their values
 * back from the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/DisplayTextProvider", DoNotGenerateAcw=true)]
	public abstract class DisplayTextProvider : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DisplayTextProvider", typeof (DisplayTextProvider));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DisplayTextProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		protected unsafe DisplayTextProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means a Java object already exists and this peer is being bound to
			// it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference to this object. The handle is set between
			// the start and finish calls so the new Java instance is tied to this peer before
			// creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getFormattedText;
		/// <summary>
		/// Builds the marshaling delegate once and caches it. The Register attribute on
		/// FormattedText names this method, so the runtime fetches it to route Java
		/// getFormattedText calls to n_GetFormattedText.
		/// </summary>
		static Delegate GetGetFormattedTextHandler ()
		{
			if (cb_getFormattedText == null)
				cb_getFormattedText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormattedText);
			return cb_getFormattedText;
		}

		static IntPtr n_GetFormattedText (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the Java caller; it is only
			// used to look up the managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DisplayTextProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormattedText);
		}

		/// <summary>
		/// The text the editor shows for its Text and DisplayFormat while it is not focused.
		/// </summary>
		public abstract string FormattedText {
			[Register ("getFormattedText", "()Ljava/lang/String;", "GetGetFormattedTextHandler")] get;
		}

		public unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DisplayFormat {
			[Register ("getDisplayFormat", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDisplayFormat.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
