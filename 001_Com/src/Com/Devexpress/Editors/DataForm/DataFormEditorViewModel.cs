/*
 * Wraps a Java data-form editor view-model so managed code can drive it through JNI. Each property
 * and method packs its arguments into a stack-allocated JniArgumentValue array, picks the Java
 * member by a "name.signature" key and invokes it on this peer through the shared static _members
 * table. Object results come back as JNI local references, which GetObject turns into managed
 * wrappers that take ownership of them. The public nine-argument constructor creates a new Java
 * object, while the internal handle constructor wraps one that already exists. Managed arguments
 * are held with GC.KeepAlive until each call returns, so their Java handles stay valid for the
 * whole call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw=true means no Android
	/// callable wrapper is emitted for it, so the Java side is the Java class itself, not a managed
	/// subclass of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/DataFormEditorViewModel", DoNotGenerateAcw=true)]
	public sealed class DataFormEditorViewModel : global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItemListener, global::Com.Devexpress.Editors.Layout.ILayoutManager {
		/// <summary>
		/// Hides the base class's member of the same name, hence new. Like the three peer-info
		/// members that follow, it reads the static _members table, so it returns the JNI class
		/// handle for this Java class rather than for the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base binding code this type's member table, so inherited calls resolve against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and this managed type to the
		/// binding runtime as the pair these wrappers target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object. transfer says whether the wrapper takes over the
		/// given reference (for example TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer). The runtime uses this path when a Java call returns an instance of this
		/// class.
		/// </summary>
		internal DataFormEditorViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/constructor[@name='DataFormEditorViewModel' and count(parameter)=9 and parameter[1][@type='com.devexpress.editors.layout.LayoutElement'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.View'] and parameter[4][@type='android.widget.TextView'] and parameter[5][@type='android.widget.TextView'] and parameter[6][@type='com.devexpress.editors.dataForm.DataFormEditorViewProviderImpl'] and parameter[7][@type='com.devexpress.editors.dataForm.protocols.DXDataFormEditorItem'] and parameter[8][@type='com.devexpress.editors.layout.LayoutContainer'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.DataFormEditorInfo']]"
		[Register (".ctor", "(Lcom/devexpress/editors/layout/LayoutElement;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;Lcom/devexpress/editors/dataForm/DataFormEditorViewProviderImpl;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;Lcom/devexpress/editors/layout/LayoutContainer;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", "")]
		public unsafe DataFormEditorViewModel (global::Com.Devexpress.Editors.Layout.LayoutElement editorLayout, global::Android.Views.View editorView, global::Android.Views.View labelView, global::Android.Widget.TextView helperView, global::Android.Widget.TextView errorView, global::Com.Devexpress.Editors.DataForm.DataFormEditorViewProviderImpl dataSource, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem editorHolder, global::Com.Devexpress.Editors.Layout.LayoutContainer editorItem, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo editorInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, the constructor returns here.
			// Going on would create a second Java object for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature selects the nine-parameter Java constructor. The order of __args
			// below must match the parameter order in this signature exactly.
			const string __id = "(Lcom/devexpress/editors/layout/LayoutElement;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;Lcom/devexpress/editors/dataForm/DataFormEditorViewProviderImpl;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;Lcom/devexpress/editors/layout/LayoutContainer;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V";
			// The buffer lives on the stack only for this call, so no heap allocation is made per
			// construction.
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			// A null argument is passed as a JNI null reference (IntPtr.Zero) instead of throwing.
			// The cast reaches Handle through Java.Lang.Object for every parameter type.
			__args [0] = new JniArgumentValue ((editorLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorLayout).Handle);
			__args [1] = new JniArgumentValue ((editorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorView).Handle);
			__args [2] = new JniArgumentValue ((labelView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelView).Handle);
			__args [3] = new JniArgumentValue ((helperView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) helperView).Handle);
			__args [4] = new JniArgumentValue ((errorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorView).Handle);
			__args [5] = new JniArgumentValue ((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);
			__args [6] = new JniArgumentValue ((editorHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHolder).Handle);
			__args [7] = new JniArgumentValue ((editorItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorItem).Handle);
			__args [8] = new JniArgumentValue ((editorInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorInfo).Handle);
			// Asks the runtime to start creating the Java object for this signature and the
			// runtime type of this wrapper. The result is a local reference to the new object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Attaches the new object to this wrapper before construction finishes.
			// TransferLocalRef makes the wrapper own the local reference, so it must not be
			// deleted separately.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation begun by StartCreateInstance, using the same signature key
			// and argument buffer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Each KeepAlive comes after the last JNI use. Without them the GC could collect an
			// argument wrapper, and release its Java reference, while its raw handle still sat in
			// __args.
			global::System.GC.KeepAlive (editorLayout);
			global::System.GC.KeepAlive (editorView);
			global::System.GC.KeepAlive (labelView);
			global::System.GC.KeepAlive (helperView);
			global::System.GC.KeepAlive (errorView);
			global::System.GC.KeepAlive (dataSource);
			global::System.GC.KeepAlive (editorHolder);
			global::System.GC.KeepAlive (editorItem);
			global::System.GC.KeepAlive (editorInfo);
		}

		/// <summary>
		/// One static table per type, created at type initialisation. It resolves and caches the
		/// Java class and method IDs looked up by the "name.signature" keys used throughout this
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/DataFormEditorViewModel", typeof (DataFormEditorViewModel));

		/// <summary>
		/// Nothing is cached on the managed side, so every get or set of Active is a JNI call to
		/// isActive or setActive.
		/// </summary>
		public unsafe bool Active {
			[Register ("isActive", "()Z", "")]
			get {
				const string __id = "isActive.()Z";
				// The nonvirtual call runs exactly this Java class's implementation, even if a
				// Java subclass overrides isActive. A null argument pointer means the method takes
				// no parameters.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			[Register ("setActive", "(Z)V", "")]
			set {
				const string __id = "setActive.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a JNI jboolean to setActive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only. GetObject wraps the returned reference in a CommitMode wrapper and returns
		/// null when Java returns null.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode CommitMode {
			[Register ("getCommitMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getCommitMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the provider object the Java view-model reports as its data source. Its type
		/// matches the constructor's dataSource parameter.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.DataFormEditorViewProviderImpl DataSource {
			[Register ("getDataSource", "()Lcom/devexpress/editors/dataForm/DataFormEditorViewProviderImpl;", "")]
			get {
				const string __id = "getDataSource.()Lcom/devexpress/editors/dataForm/DataFormEditorViewProviderImpl;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<global::Com.Devexpress.Editors.DataForm.DataFormEditorViewProviderImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Editor and EditorView call different Java getters (getEditor and getEditorView). Nothing
		/// shown here ties them to the same object, and only EditorView has a setter.
		/// </summary>
		public unsafe global::Android.Views.View Editor {
			[Register ("getEditor", "()Landroid/view/View;", "")]
			get {
				const string __id = "getEditor.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The setter passes null through as a JNI null reference. It keeps value alive until
		/// setEditorView returns.
		/// </summary>
		public unsafe global::Android.Views.View EditorView {
			[Register ("getEditorView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getEditorView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setEditorView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setEditorView.(Landroid/view/View;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// ErrorView and HelperView follow the same get/set pattern over TextView, each forwarding
		/// to its own Java getter and setter.
		/// </summary>
		public unsafe global::Android.Widget.TextView ErrorView {
			[Register ("getErrorView", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getErrorView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setErrorView", "(Landroid/widget/TextView;)V", "")]
			set {
				const string __id = "setErrorView.(Landroid/widget/TextView;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		public unsafe global::Android.Widget.TextView HelperView {
			[Register ("getHelperView", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getHelperView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setHelperView", "(Landroid/widget/TextView;)V", "")]
			set {
				const string __id = "setHelperView.(Landroid/widget/TextView;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Read-only, and answered by isVisible on the Java side each time.
		/// </summary>
		public unsafe bool IsVisible {
			[Register ("isVisible", "()Z", "")]
			get {
				const string __id = "isVisible.()Z";
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// LabelView is typed as View, not TextView. The label can be any view, which
		/// ApplyIconLabelSettings and ApplyTextLabelSettings reflect by taking an ImageView or a
		/// TextView.
		/// </summary>
		public unsafe global::Android.Views.View LabelView {
			[Register ("getLabelView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getLabelView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setLabelView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setLabelView.(Landroid/view/View;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Shares the CommitMode type with the CommitMode property but reads getValidationMode, so
		/// the two values can differ.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode ValidationMode {
			[Register ("getValidationMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getValidationMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The value comes back as a plain Java.Lang.Object. Callers must convert it to a concrete
		/// type themselves.
		/// </summary>
		public unsafe global::Java.Lang.Object Value {
			[Register ("getValue", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='applyErrorSettingsIfNeeded' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DataFormEditorInfo']]"
		[Register ("applyErrorSettingsIfNeeded", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", "")]
		public unsafe void ApplyErrorSettingsIfNeeded (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings)
		{
			// Passes the settings to the Java method. Whether anything is applied is decided on
			// the Java side.
			const string __id = "applyErrorSettingsIfNeeded.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (settings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='applyHelperSettingsIfNeeded' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DataFormEditorInfo']]"
		[Register ("applyHelperSettingsIfNeeded", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", "")]
		public unsafe void ApplyHelperSettingsIfNeeded (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings)
		{
			// Same pattern as ApplyErrorSettingsIfNeeded, forwarding to
			// applyHelperSettingsIfNeeded.
			const string __id = "applyHelperSettingsIfNeeded.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (settings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='applyIconLabelSettings' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DataFormEditorInfo'] and parameter[2][@type='android.widget.ImageView']]"
		[Register ("applyIconLabelSettings", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;Landroid/widget/ImageView;)V", "")]
		public unsafe void ApplyIconLabelSettings (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings, global::Android.Widget.ImageView label)
		{
			// Takes two arguments, so the buffer has two slots in the order settings, label. Both
			// are kept alive until the call returns.
			const string __id = "applyIconLabelSettings.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;Landroid/widget/ImageView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			__args [1] = new JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (settings);
			global::System.GC.KeepAlive (label);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='applyLabelSettingsIfNeeded' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DataFormEditorInfo']]"
		[Register ("applyLabelSettingsIfNeeded", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", "")]
		public unsafe void ApplyLabelSettingsIfNeeded (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings)
		{
			// Forwards to applyLabelSettingsIfNeeded with a single settings argument.
			const string __id = "applyLabelSettingsIfNeeded.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (settings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='applySettings' and count(parameter)=0]"
		[Register ("applySettings", "()V", "")]
		public unsafe void ApplySettings ()
		{
			// Takes no arguments, so null is passed in place of an argument buffer.
			const string __id = "applySettings.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='applyTextLabelSettings' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DataFormEditorInfo'] and parameter[2][@type='android.widget.TextView']]"
		[Register ("applyTextLabelSettings", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;Landroid/widget/TextView;)V", "")]
		public unsafe void ApplyTextLabelSettings (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings, global::Android.Widget.TextView label)
		{
			// Mirrors ApplyIconLabelSettings but targets a TextView label, which selects a
			// different Java overload signature.
			const string __id = "applyTextLabelSettings.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;Landroid/widget/TextView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			__args [1] = new JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (settings);
			global::System.GC.KeepAlive (label);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='asDXEditor' and count(parameter)=0]"
		[Register ("asDXEditor", "()Lcom/devexpress/editors/EditBase;", "")]
		public unsafe global::DevExpress.Xamarin.Android.Editors.EditBase AsDXEditor ()
		{
			// GetObject creates a wrapper of type EditBase, from another namespace, for the
			// returned reference, or null if Java returns null.
			const string __id = "asDXEditor.()Lcom/devexpress/editors/EditBase;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='commit' and count(parameter)=0]"
		[Register ("commit", "()Z", "")]
		public unsafe bool Commit ()
		{
			// Returns the Java commit result unchanged. Any rule for success or failure lives in
			// the Java method.
			const string __id = "commit.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='commitValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[Register ("commitValue", "(Ljava/lang/Object;Z)Z", "")]
		public unsafe bool CommitValue (global::Java.Lang.Object value, bool isPreValidationNeeded)
		{
			// The value may be null, which is passed as a JNI null reference.
			// isPreValidationNeeded goes as a jboolean in the second slot.
			const string __id = "commitValue.(Ljava/lang/Object;Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			__args [1] = new JniArgumentValue (isPreValidationNeeded);
			// The boolean result is taken before KeepAlive so that value stays reachable through
			// the whole call.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			global::System.GC.KeepAlive (value);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='currentSubEditorView' and count(parameter)=0]"
		[Register ("currentSubEditorView", "()Landroid/widget/TextView;", "")]
		public unsafe global::Android.Widget.TextView CurrentSubEditorView ()
		{
			// Returns a fresh wrapper for the TextView the Java side reports, or null if it
			// reports none.
			const string __id = "currentSubEditorView.()Landroid/widget/TextView;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='invalidateSettings' and count(parameter)=0]"
		[Register ("invalidateSettings", "()V", "")]
		public unsafe void InvalidateSettings ()
		{
			const string __id = "invalidateSettings.()V";
			// Forwards with no arguments to invalidateSettings.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='markDirty' and count(parameter)=0]"
		[Register ("markDirty", "()V", "")]
		public unsafe void MarkDirty ()
		{
			const string __id = "markDirty.()V";
			// Unlike most members here, this uses InvokeAbstractVoidMethod, which dispatches
			// virtually, so a Java override of markDirty runs instead of this class's own body.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='onFocusChanged' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[Register ("onFocusChanged", "(Landroid/view/View;Z)V", "")]
		public override unsafe void OnFocusChanged (global::Android.Views.View view, bool isFocused)
		{
			// Overrides the listener base method. The call is dispatched virtually on the Java
			// object, and view and isFocused are passed in that order.
			const string __id = "onFocusChanged.(Landroid/view/View;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (isFocused);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='onValueChanged' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onValueChanged", "(Landroid/view/View;Ljava/lang/Object;)V", "")]
		public override unsafe void OnValueChanged (global::Android.Views.View view, global::Java.Lang.Object value)
		{
			// Also dispatched virtually. Either argument may be null and is then passed as a JNI
			// null reference.
			const string __id = "onValueChanged.(Landroid/view/View;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (view);
			global::System.GC.KeepAlive (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='resetValue' and count(parameter)=0]"
		[Register ("resetValue", "()V", "")]
		public unsafe void ResetValue ()
		{
			const string __id = "resetValue.()V";
			// Forwards to resetValue with no arguments and returns nothing, so callers read Value
			// afterwards to see the result.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='updateError' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateError", "(ZLjava/lang/String;)V", "")]
		public unsafe void UpdateError (bool hasError, string errorText)
		{
			const string __id = "updateError.(ZLjava/lang/String;)V";
			// Creates a Java string from the managed text as a local reference that this method
			// owns.
			IntPtr native_errorText = JNIEnv.NewString (errorText);
			// The try block guarantees the string reference is released even if the Java call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (hasError);
				__args [1] = new JniArgumentValue (native_errorText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference created above. Local references are limited per JNI
				// frame, so leaking one on each call could exhaust them.
				JNIEnv.DeleteLocalRef (native_errorText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Z", "")]
		public unsafe bool Validate ()
		{
			// Returns the Java validate result as is. The validation rules are implemented on the
			// Java side.
			const string __id = "validate.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}
}
