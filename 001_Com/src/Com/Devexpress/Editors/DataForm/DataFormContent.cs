/*
 * Lets managed code create and drive a Java view group. Each member packs its arguments into a
 * stack-allocated JNI argument array and calls the Java method named by its "name.signature"
 * string through the shared _members table. No form state is kept on the managed side, so every
 * read goes back to the Java object. Every member other than the constructors acts on the handle
 * that the public constructor stores. They must not be used before it has run.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/DataFormContent", DoNotGenerateAcw=true)]
	public sealed class DataFormContent : global::Android.Views.ViewGroup {
		/// <summary>
		/// Caches the Java class and the method IDs looked up under each "name.signature" key. A
		/// key that does not spell the Java method's name and JNI signature exactly fails only when
		/// that member is first called, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/DataFormContent", typeof (DataFormContent));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base peer which Java class and managed type
		/// this binding stands for. The runtime uses them to tell this exact type apart from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back from Java. The transfer
		/// argument says whether the wrapper takes over the JNI reference it is given.
		/// </summary>
		internal DataFormContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/constructor[@name='DataFormContent' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.editors.dataForm.protocols.DXDataFormDataProvider'] and parameter[3][@type='com.devexpress.editors.dataForm.protocols.DataFormEditorFactory'] and parameter[4][@type='com.devexpress.editors.ExpanderListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;Lcom/devexpress/editors/ExpanderListener;)V", "")]
		public unsafe DataFormContent (global::Android.Content.Context context, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider dataProvider, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorFactory factory, global::DevExpress.Xamarin.Android.Editors.IExpanderListener expanderListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object was already created and attached, for example
			// when Java constructed it and the runtime is activating the managed peer. Creating a
			// second object here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument order must match the four parameters of the JNI signature: context,
				// data provider, editor factory, expander listener. A null argument is passed as a
				// zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				__args [2] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				__args [3] = new JniArgumentValue ((expanderListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expanderListener).Handle);
				// StartCreateInstance creates the Java object for GetType(), the actual runtime
				// type, and returns a local reference. SetHandle makes that reference this
				// wrapper's own handle. FinishCreateInstance then completes construction with the
				// same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;Lcom/devexpress/editors/ExpanderListener;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;Lcom/devexpress/editors/ExpanderListener;)V", this, __args);
				// Keeps each managed argument reachable until the JNI calls have returned, so a
				// collection cannot release their Java objects while their handles are still in
				// use.
				GC.KeepAlive (context);
				GC.KeepAlive (dataProvider);
				GC.KeepAlive (factory);
				GC.KeepAlive (expanderListener);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='getGroups' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.GroupContent> Groups {
			[Register ("getGroups", "()Ljava/util/ArrayList;", "")]
			get {
				// Each read calls getGroups again and wraps the returned ArrayList handle as a
				// list of GroupContent. TransferLocalRef hands the local reference to that
				// wrapper, so the caller has nothing to release.
				return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.DataForm.GroupContent>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGroups.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='applySettingsToGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("applySettingsToGroup", "(I)V", "")]
		public unsafe void ApplySettingsToGroup (int groupId)
		{
			// groupId goes over as a Java int. Nothing is returned or checked on this side, so any
			// effect or exception comes from the Java method.
			const string __id = "applySettingsToGroup.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='getExpanderIndex' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.ExpanderView']]"
		[Register ("getExpanderIndex", "(Lcom/devexpress/editors/dataForm/ExpanderView;)I", "")]
		public unsafe int GetExpanderIndex (global::Com.Devexpress.Editors.DataForm.ExpanderView expander)
		{
			const string __id = "getExpanderIndex.(Lcom/devexpress/editors/dataForm/ExpanderView;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The expander is passed by its handle, or zero for null. The Java int result is
			// returned unchanged, and KeepAlive runs after the call so the expander stays valid
			// throughout it.
			__args [0] = new JniArgumentValue ((expander == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expander).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			GC.KeepAlive (expander);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			try {
				// The changed flag comes first, then left, top, right and bottom, matching
				// (ZIIII). Unlike the other calls in this class, this one is dispatched virtually,
				// so the Java object's own onLayout runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='recreateGroups' and count(parameter)=0]"
		[Register ("recreateGroups", "()V", "")]
		public unsafe void RecreateGroups ()
		{
			const string __id = "recreateGroups.()V";
			try {
				// Java recreateGroups takes no parameters, so null is passed instead of an
				// argument array.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
