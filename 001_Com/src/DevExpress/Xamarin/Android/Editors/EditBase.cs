using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/EditBase", DoNotGenerateAcw=true)]
	public abstract class EditBase : global::Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/EditBase", typeof (EditBase));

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

		protected EditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract global::Java.Lang.ICharSequence DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")] get;
		}

		protected abstract bool HasValue {
			[Register ("getHasValue", "()Z", "")] get;
		}

		public abstract global::Android.Widget.TextView InternalEditor {
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "")] get;
		}

		public abstract global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "")] get;
		}

		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public abstract void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value);

		[Register ("updateClearImageVisibility", "()V", "")]
		protected abstract void UpdateClearImageVisibility ();

		[Register ("updateEditorInputType", "()V", "")]
		protected abstract void UpdateEditorInputType ();

		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
