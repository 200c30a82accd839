/*
 * Exposes a Java data form view to managed code through JNI, and keeps no state of its own beyond
 * the Java peer handle. Each member packs its arguments into a stack-allocated JNI argument array,
 * turning null references into IntPtr.Zero. It then calls the Java method of the same name and
 * signature nonvirtually through the static member table. Object results come back as local
 * references that GetObject wraps and takes over. Initialize hands the Java view its data provider
 * and editor factory. The other calls address one editor by the pair groupId and editorId, or a
 * whole group by groupId alone, and pass both straight through as Java ints.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// DoNotGenerateAcw binds this type to the existing Java class named here instead of producing
	/// a new Java class for it, so the name must match that class exactly.
	/// </summary>
	[Register ("com/devexpress/editors/DataFormView", DoNotGenerateAcw=true)]
	public sealed class DataFormView : global::Android.Views.View {
		/// <summary>
		/// There is one table per class, shared by every instance; all method and constructor
		/// lookups below resolve against the Java class named in its first argument.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DataFormView", typeof (DataFormView));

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
		/// The runtime uses this when it wraps a Java instance that already exists; transfer says
		/// whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		internal DataFormView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DataFormView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero handle means this wrapper is already bound to a Java object, so the
			// constructor stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// Creating, binding and finishing must run in this order: SetHandle gives the wrapper
			// the new Java object and takes over its local reference before FinishCreateInstance
			// is handed this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register ("initialize", "(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;)V", "")]
		public unsafe void Initialize (global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider provider, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorFactory factory)
		{
			// The id joins the Java method name and its JNI signature; the lookup fails at call
			// time if no Java method matches it.
			const string __id = "initialize.(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The casts assume each argument derives from Java.Lang.Object; an object that
			// implements the interface without deriving from it makes the cast throw
			// InvalidCastException before any Java call is made.
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			__args [1] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// This property is write-only: the listener can be set, or cleared with null, but not read
		/// back from managed code.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener ChangedListener {
			[Register ("setChangedListener", "(Lcom/devexpress/editors/OnDataFromChangedListener;)V", "")]
			set {
				const string __id = "setChangedListener.(Lcom/devexpress/editors/OnDataFromChangedListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode CommitMode {
			[Register ("getCommitMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getCommitMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				// The Java getter takes no arguments, so null is passed in place of an argument
				// array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and yields a wrapper for it,
				// or null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCommitMode", "(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V", "")]
			set {
				const string __id = "setCommitMode.(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This uses the same CommitMode type as the CommitMode property, but reads and writes it
		/// through the separate Java getValidationMode and setValidationMode methods.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode ValidationMode {
			[Register ("getValidationMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getValidationMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValidationMode", "(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V", "")]
			set {
				const string __id = "setValidationMode.(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("validate", "()Z", "")]
		public unsafe bool Validate ()
		{
			const string __id = "validate.()Z";
			// The Java boolean result is returned as is; only the id tells this overload apart
			// from validate(int, int).
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		[Register ("validate", "(II)Z", "")]
		public unsafe bool Validate (int groupId, int editorId)
		{
			const string __id = "validate.(II)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// groupId goes first and editorId second, matching the (II) order of the Java
			// signature; swapping them would address the wrong group and editor.
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		}

		[Register ("commit", "()V", "")]
		public unsafe void Commit ()
		{
			const string __id = "commit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("commit", "(II)V", "")]
		public unsafe void Commit (int groupId, int editorId)
		{
			const string __id = "commit.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("resetEditorValue", "(II)V", "")]
		public unsafe void ResetEditorValue (int groupId, int editorId)
		{
			// Only the two ids are sent; what the editor is reset to is decided on the Java side.
			const string __id = "resetEditorValue.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("getEditorValue", "(II)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetEditorValue (int groupId, int editorId)
		{
			const string __id = "getEditorValue.(II)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The value stays a Java object; callers convert it to whatever type that editor
			// holds.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("invalidateGroup", "(I)V", "")]
		public unsafe void InvalidateGroup (int groupId)
		{
			const string __id = "invalidateGroup.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("invalidateEditor", "(II)V", "")]
		public unsafe void InvalidateEditor (int groupId, int editorId)
		{
			const string __id = "invalidateEditor.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("groupsStructureChanged", "()V", "")]
		public unsafe void GroupsStructureChanged ()
		{
			const string __id = "groupsStructureChanged.()V";
			// This takes no ids, unlike GroupStructureChanged, which names a single group.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("groupStructureChanged", "(I)V", "")]
		public unsafe void GroupStructureChanged (int groupId)
		{
			const string __id = "groupStructureChanged.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
