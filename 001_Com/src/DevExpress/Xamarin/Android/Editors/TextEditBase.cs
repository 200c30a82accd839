/*
 * Exposes a Java text editor view class to managed code by forwarding each member to the matching
 * Java field or method through JNI, and lets managed subclasses override selected Java virtual
 * methods. Outgoing calls find their Java target by a "name.signature" key in the shared static
 * peer-member table. They marshal arguments into a stack-allocated JNI argument array and delete
 * any local references they created in finally blocks. Incoming calls arrive through static n_
 * methods, whose delegates are created on first request and cached in the cb_ fields; each finds
 * the managed wrapper for the Java instance and calls the virtual managed member, so a subclass
 * override runs. Three managed events sit on top of the Java listener properties, each sharing one
 * listener object that is tracked through a weak reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// The registration binds this type to the Java class named here, and DoNotGenerateAcw stops
	/// the build from producing a Java wrapper class for it, so that Java class has to exist at run
	/// time.
	/// </summary>
	[Register("com/devexpress/editors/TextEditBase", DoNotGenerateAcw = true)]
	public abstract class TextEditBase : EditBase {
		/// <summary>
		/// Per-class table of JNI field and method lookups for the Java class; every member below
		/// finds its target through it by a "name.JNI-signature" string, so those strings must
		/// match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/TextEditBase", typeof(TextEditBase));

		/// <summary>
		/// Cached delegates for the native callbacks Java uses to reach managed overrides; each
		/// starts null, is filled by its Get...Handler method on the first request, and is then
		/// reused.
		/// </summary>
		static Delegate cb_getDisplayText;
		static Delegate cb_getEditorTransformationMethod;
		static Delegate cb_getHasValue;
		static Delegate cb_getInternalEditor;
		static Delegate cb_getText;
		static Delegate cb_setText_Ljava_lang_CharSequence_;
		static Delegate cb_doOnTextChanged_Ljava_lang_CharSequence_III;
		static Delegate cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
		static Delegate cb_updateClearImageVisibility;
		static Delegate cb_updateEditorInputType;

		/// <summary>
		/// Weak references to the listener objects behind the EditAction, TextChanged and
		/// SelectionChanged events; a live one is reused when another handler is added, and a
		/// collected one lets a new listener be created.
		/// </summary>
		WeakReference weak_implementor___SetOnEditActionListener;
		WeakReference weak_implementor___SetOnTextChangedListener;
		WeakReference weak_implementor___SetSelectionChangedListener;

		/// <summary>
		/// Reads and writes the Java instance field directly, without going through any Java
		/// accessor method.
		/// </summary>
		[Register("characterCounterView")]
		public global::Android.Widget.TextView CharacterCounterView {
			get {
				const string __id = "characterCounterView.Landroid/widget/TextView;";
				var __v = _members.InstanceFields.GetObjectValue(__id, this);
				// The field read yields a new local reference whose ownership passes to the
				// returned wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "characterCounterView.Landroid/widget/TextView;";
				// The setter makes its own local reference to the value, passes it to the field
				// write and deletes it in finally, so it is released even if the write throws; a
				// null value becomes a Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, reachable by other types in the assembly.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base peer machinery.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; the transfer value says
		/// how the passed reference is owned.
		/// </summary>
		protected TextEditBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Each public constructor starts from a zero handle and then creates the Java object
		/// itself, choosing the Java constructor by the JNI signature string.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TextEditBase(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string __id = "(Landroid/content/Context;)V";
			// A handle that is already set means the Java side created the object first and the
			// runtime is attaching this managed peer, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// A null context is passed to Java as a null reference instead of failing here.
			__args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : context.Handle);
			// Creation runs for the runtime type rather than TextEditBase, so a managed subclass
			// gets an instance of its own Java class; the handle is attached between the start and
			// finish steps so that calls from the Java constructor into overridden members can
			// find this managed object.
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe TextEditBase(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : context.Handle);
			// The attribute set is an interface, so it is cast to Java.Lang.Object to reach its
			// handle; null becomes a Java null.
			__args[1] = new JniArgumentValue((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe TextEditBase(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue[3];
			__args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : context.Handle);
			__args[1] = new JniArgumentValue((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
			__args[2] = new JniArgumentValue(defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
		}

		/// <summary>
		/// This and the other members without a connector name are called non-virtually, which runs
		/// the implementation declared on this Java class even if a Java subclass overrides it, and
		/// they cannot be overridden from managed code.
		/// </summary>
		public unsafe int CharactersCount {
			[Register("getCharactersCount", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getCharactersCount.()I", this, null);
			}
			[Register("setCharactersCount", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setCharactersCount.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Returns the cached delegate the Java runtime binds to getDisplayText when a managed
		/// subclass overrides DisplayTextFormatted; the Register attribute on that getter names
		/// this method.
		/// </summary>
		static Delegate GetGetDisplayTextHandler() {
			if (cb_getDisplayText == null)
				cb_getDisplayText = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDisplayText));
			return cb_getDisplayText;
		}

		/// <summary>
		/// Entry point from Java: the Java this reference belongs to the caller, so it is wrapped
		/// with DoNotTransfer, and the result goes back as a new local reference that the Java
		/// caller then owns.
		/// </summary>
		static IntPtr n_GetDisplayText(IntPtr jnienv, IntPtr native__this) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value is converted to a Java CharSequence reference; null becomes a Java
			// null.
			return CharSequence.ToLocalJniHandle(__this.DisplayTextFormatted);
		}

		public override unsafe global::Java.Lang.ICharSequence DisplayTextFormatted {
			[Register("getDisplayText", "()Ljava/lang/CharSequence;", "GetGetDisplayTextHandler")]
			get {
				// The virtual invoke helper dispatches normally when the object is exactly this
				// type, but calls this class's Java implementation non-virtually for a managed
				// subclass, so an override that calls base reaches Java instead of looping back
				// through the n_ callback.
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisplayText.()Ljava/lang/CharSequence;", this, null).Handle;
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetEditorTransformationMethodHandler() {
			if (cb_getEditorTransformationMethod == null)
				cb_getEditorTransformationMethod = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEditorTransformationMethod));
			return cb_getEditorTransformationMethod;
		}

		static IntPtr n_GetEditorTransformationMethod(IntPtr jnienv, IntPtr native__this) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.EditorTransformationMethod);
		}

		/// <summary>
		/// Protected and virtual so a managed subclass can supply the value; Java reaches such an
		/// override through the callback above.
		/// </summary>
		protected virtual unsafe global::Android.Text.Method.ITransformationMethod EditorTransformationMethod {
			[Register("getEditorTransformationMethod", "()Landroid/text/method/TransformationMethod;", "GetGetEditorTransformationMethodHandler")]
			get {
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeVirtualObjectMethod("getEditorTransformationMethod.()Landroid/text/method/TransformationMethod;", this, null).Handle;
				return global::Java.Lang.Object.GetObject<global::Android.Text.Method.ITransformationMethod>(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetHasValueHandler() {
			if (cb_getHasValue == null)
				cb_getHasValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetHasValue));
			return cb_getHasValue;
		}

		/// <summary>
		/// Booleans cross JNI as plain values, so this callback has no references to manage.
		/// </summary>
		static bool n_GetHasValue(IntPtr jnienv, IntPtr native__this) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasValue;
		}

		/// <summary>
		/// Overrides the base editor's member and forwards to Java's getHasValue by virtual call.
		/// </summary>
		protected override unsafe bool HasValue {
			[Register("getHasValue", "()Z", "GetGetHasValueHandler")]
			get {
				System.Boolean __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod("getHasValue.()Z", this, null);
				return __ret;
			}
		}

		public unsafe int ImeActionId {
			[Register("getImeActionId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getImeActionId.()I", this, null);
			}
		}

		public unsafe global::Java.Lang.ICharSequence ImeActionLabelFormatted {
			[Register("getImeActionLabel", "()Ljava/lang/CharSequence;", "")]
			get {
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getImeActionLabel.()Ljava/lang/CharSequence;", this, null).Handle;
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Converts the Java label to a managed string and returns null when Java returns no label.
		/// </summary>
		public string ImeActionLabel => ImeActionLabelFormatted != null 
			? ImeActionLabelFormatted.ToString() 
			: null;

		/// <summary>
		/// The IME option flags cross JNI as a plain int and are cast to and from the ImeAction
		/// enum, so combined flag values pass through unchanged.
		/// </summary>
		public unsafe global::Android.Views.InputMethods.ImeAction ImeActionOptions {
			[Register("getImeActionOptions", "()I", "")]
			get {
				return (global::Android.Views.InputMethods.ImeAction)_members.InstanceMethods.InvokeNonvirtualInt32Method("getImeActionOptions.()I", this, null);
			}
			[Register("setImeActionOptions", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((int)value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setImeActionOptions.(I)V", this, __args);
			}
		}

		public unsafe global::Android.OS.LocaleList ImeHintLocales {
			[Register("getImeHintLocales", "()Landroid/os/LocaleList;", "")]
			get {
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getImeHintLocales.()Landroid/os/LocaleList;", this, null).Handle;
				return global::Java.Lang.Object.GetObject<global::Android.OS.LocaleList>(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setImeHintLocales", "(Landroid/os/LocaleList;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null locale list is passed to Java as a null reference.
				__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setImeHintLocales.(Landroid/os/LocaleList;)V", this, __args);
			}
		}

		static Delegate GetGetInternalEditorHandler() {
			if (cb_getInternalEditor == null)
				cb_getInternalEditor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetInternalEditor));
			return cb_getInternalEditor;
		}

		static IntPtr n_GetInternalEditor(IntPtr jnienv, IntPtr native__this) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.InternalEditor);
		}

		/// <summary>
		/// Overrides the base editor's member and returns the TextView reported by Java, wrapped
		/// around a reference this getter owns.
		/// </summary>
		public override unsafe global::Android.Widget.TextView InternalEditor {
			[Register("getInternalEditor", "()Landroid/widget/TextView;", "GetGetInternalEditorHandler")]
			get {
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeVirtualObjectMethod("getInternalEditor.()Landroid/widget/TextView;", this, null).Handle;
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool LimitTextByCharactersCount {
			[Register("getLimitTextByCharactersCount", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getLimitTextByCharactersCount.()Z", this, null);
			}
			[Register("setLimitTextByCharactersCount", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setLimitTextByCharactersCount.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// The listener properties hold the single Java-side listener slot; the EditAction event
		/// below assigns this same property, so setting it directly replaces the listener that the
		/// event handlers are attached to.
		/// </summary>
		public unsafe IOnEditActionListener OnEditActionListener {
			[Register("getOnEditActionListener", "()Lcom/devexpress/editors/OnEditActionListener;", "")]
			get {
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnEditActionListener.()Lcom/devexpress/editors/OnEditActionListener;", this, null).Handle;
				return global::Java.Lang.Object.GetObject<IOnEditActionListener>(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setOnEditActionListener", "(Lcom/devexpress/editors/OnEditActionListener;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Listener interfaces are cast to Java.Lang.Object to obtain a JNI handle; null is
				// passed as a Java null.
				__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setOnEditActionListener.(Lcom/devexpress/editors/OnEditActionListener;)V", this, __args);
			}
		}

		public unsafe IOnTextChangedListener OnTextChangedListener {
			[Register("getOnTextChangedListener", "()Lcom/devexpress/editors/OnTextChangedListener;", "")]
			get {
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnTextChangedListener.()Lcom/devexpress/editors/OnTextChangedListener;", this, null).Handle;
				return global::Java.Lang.Object.GetObject<IOnTextChangedListener>(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setOnTextChangedListener", "(Lcom/devexpress/editors/OnTextChangedListener;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setOnTextChangedListener.(Lcom/devexpress/editors/OnTextChangedListener;)V", this, __args);
			}
		}

		/// <summary>
		/// The getter converts the returned Java string and releases its local reference; the
		/// setter makes a new Java string for the call and deletes it in finally.
		/// </summary>
		public unsafe string PrivateImeOptions {
			[Register("getPrivateImeOptions", "()Ljava/lang/String;", "")]
			get {
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPrivateImeOptions.()Ljava/lang/String;", this, null).Handle;
				return JNIEnv.GetString(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setPrivateImeOptions", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setPrivateImeOptions.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Backs the SelectionChanged event the same way OnEditActionListener backs EditAction.
		/// </summary>
		public unsafe ISelectionChangedListener SelectionChangedListener {
			[Register("getSelectionChangedListener", "()Lcom/devexpress/editors/SelectionChangedListener;", "")]
			get {
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectionChangedListener.()Lcom/devexpress/editors/SelectionChangedListener;", this, null).Handle;
				return global::Java.Lang.Object.GetObject<ISelectionChangedListener>(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setSelectionChangedListener", "(Lcom/devexpress/editors/SelectionChangedListener;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectionChangedListener.(Lcom/devexpress/editors/SelectionChangedListener;)V", this, __args);
			}
		}

		/// <summary>
		/// Read-only here; positions are changed through SetSelection.
		/// </summary>
		public unsafe int SelectionEnd {
			[Register("getSelectionEnd", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getSelectionEnd.()I", this, null);
			}
		}

		public unsafe int SelectionStart {
			[Register("getSelectionStart", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getSelectionStart.()I", this, null);
			}
		}

		/// <summary>
		/// Connector pair for getText and setText, used when a managed subclass overrides
		/// TextFormatted.
		/// </summary>
		static Delegate GetGetTextHandler() {
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetText));
			return cb_getText;
		}

		static IntPtr n_GetText(IntPtr jnienv, IntPtr native__this) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle(__this.TextFormatted);
		}

		static Delegate GetSetText_Ljava_lang_CharSequence_Handler() {
			if (cb_setText_Ljava_lang_CharSequence_ == null)
				cb_setText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetText_Ljava_lang_CharSequence_));
			return cb_setText_Ljava_lang_CharSequence_;
		}

		static void n_SetText_Ljava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_value) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming text is borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer and not released here.
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(native_value, JniHandleOwnership.DoNotTransfer);
			__this.TextFormatted = value;
		}

		/// <summary>
		/// The Java CharSequence form of the text; Text below is the string form built on it.
		/// </summary>
		public virtual unsafe global::Java.Lang.ICharSequence TextFormatted {
			[Register("getText", "()Ljava/lang/CharSequence;", "GetGetTextHandler")]
			get {
				IntPtr __rm_ptr = _members.InstanceMethods.InvokeVirtualObjectMethod("getText.()Ljava/lang/CharSequence;", this, null).Handle;
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(__rm_ptr, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setText", "(Ljava/lang/CharSequence;)V", "GetSetText_Ljava_lang_CharSequence_Handler")]
			set {
				const string __id = "setText.(Ljava/lang/CharSequence;)V";
				// The value's local reference is created here and deleted in finally once setText
				// returns or throws.
				IntPtr native_value = CharSequence.ToLocalJniHandle(value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Null stays null in both directions.
		/// </summary>
		public string Text {
			get => TextFormatted?.ToString();
			set {
				// A non-null string is wrapped in a temporary Java string for the call and the
				// wrapper is disposed right after, releasing the managed side's reference; Java
				// keeps whatever reference setText stores. For example, Text = "abc" sends a Java
				// string "abc" to setText, then frees the temporary wrapper.
				var jls_value = value != null 
					? new global::Java.Lang.String(value)
					: null;
				TextFormatted = jls_value;
				jls_value?.Dispose();
			}
		}

		/// <summary>
		/// Non-virtual protected calls into Java; with no connector, managed subclasses can call
		/// them but not override them.
		/// </summary>
		[Register("changeTextStrategy", "()V", "")]
		protected unsafe void ChangeTextStrategy() {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("changeTextStrategy.()V", this, null);
		}

		[Register("clearComposingText", "()V", "")]
		public unsafe void ClearComposingText() {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("clearComposingText.()V", this, null);
		}

		[Register("doAfterTextChanged", "(Landroid/text/Editable;)V", "")]
		protected unsafe void DoAfterTextChanged(global::Android.Text.IEditable s) {
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue((s == null) ? IntPtr.Zero : ((global::Java.Lang.Object)s).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("doAfterTextChanged.(Landroid/text/Editable;)V", this, __args);
		}

		/// <summary>
		/// Parameters arrive as start, count, after, while DoOnTextChanged takes start, before,
		/// count; each is forwarded to Java in the order given.
		/// </summary>
		[Register("doBeforeTextChanged", "(Ljava/lang/CharSequence;III)V", "")]
		protected unsafe void DoBeforeTextChanged(global::Java.Lang.ICharSequence s, int start, int count, int after) {
			IntPtr native_s = CharSequence.ToLocalJniHandle(s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(native_s);
				__args[1] = new JniArgumentValue(start);
				__args[2] = new JniArgumentValue(count);
				__args[3] = new JniArgumentValue(after);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("doBeforeTextChanged.(Ljava/lang/CharSequence;III)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_s);
			}
		}

		/// <summary>
		/// String overload: wraps a non-null string in a temporary Java string, forwards to the
		/// CharSequence overload and disposes the wrapper afterwards.
		/// </summary>
		protected void DoBeforeTextChanged(string s, int start, int count, int after) {
			var jls_s = s == null ? null : new global::Java.Lang.String(s);
			DoBeforeTextChanged(jls_s, start, count, after);
			jls_s?.Dispose();
		}

		static Delegate GetDoOnTextChanged_Ljava_lang_CharSequence_IIIHandler() {
			if (cb_doOnTextChanged_Ljava_lang_CharSequence_III == null)
				cb_doOnTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIII_V(n_DoOnTextChanged_Ljava_lang_CharSequence_III));
			return cb_doOnTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Called from Java when doOnTextChanged is dispatched on a managed subclass, so the
		/// managed override runs; both the instance and the text are borrowed references.
		/// </summary>
		static void n_DoOnTextChanged_Ljava_lang_CharSequence_III(IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int before, int count) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var s = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(native_s, JniHandleOwnership.DoNotTransfer);
			__this.DoOnTextChanged(s, start, before, count);
		}

		/// <summary>
		/// Virtual with a connector, so Java can call a managed override; an override that calls
		/// base reaches the Java implementation through the virtual invoke helper, as described for
		/// DisplayTextFormatted.
		/// </summary>
		[Register("doOnTextChanged", "(Ljava/lang/CharSequence;III)V", "GetDoOnTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		protected virtual unsafe void DoOnTextChanged(global::Java.Lang.ICharSequence s, int start, int before, int count) {
			IntPtr native_s = CharSequence.ToLocalJniHandle(s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(native_s);
				__args[1] = new JniArgumentValue(start);
				__args[2] = new JniArgumentValue(before);
				__args[3] = new JniArgumentValue(count);
				_members.InstanceMethods.InvokeVirtualVoidMethod("doOnTextChanged.(Ljava/lang/CharSequence;III)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_s);
			}
		}

		/// <summary>
		/// Same string wrapping as the DoBeforeTextChanged string overload.
		/// </summary>
		protected void DoOnTextChanged(string s, int start, int before, int count) {
			var jls_s = s == null ? null : new global::Java.Lang.String(s);
			DoOnTextChanged(jls_s, start, before, count);
			jls_s?.Dispose();
		}

		[Register("requestTextStrategyChange", "()V", "")]
		protected unsafe void RequestTextStrategyChange() {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("requestTextStrategyChange.()V", this, null);
		}

		[Register("selectAll", "()V", "")]
		public unsafe void SelectAll() {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("selectAll.()V", this, null);
		}

		/// <summary>
		/// Connector for setClearIconClickedListener, used when a managed subclass overrides
		/// SetClearIconClickedListener.
		/// </summary>
		static Delegate GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler() {
			if (cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ == null)
				cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_));
			return cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
		}

		/// <summary>
		/// The listener argument is borrowed from the Java caller and wrapped as
		/// OnClickHandledListener before it reaches the managed override.
		/// </summary>
		static void n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_value) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<OnClickHandledListener>(native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetClearIconClickedListener(value);
		}

		/// <summary>
		/// Overrides the base editor's method and forwards to Java by virtual call; a null listener
		/// is passed as a Java null.
		/// </summary>
		[Register("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler")]
		public override unsafe void SetClearIconClickedListener(OnClickHandledListener value) {
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The label may be null; its local reference is deleted in finally after the call.
		/// </summary>
		[Register("setImeActionLabel", "(Ljava/lang/CharSequence;I)V", "")]
		public unsafe void SetImeActionLabel(global::Java.Lang.ICharSequence label, int actionId) {
			IntPtr native_label = CharSequence.ToLocalJniHandle(label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_label);
				__args[1] = new JniArgumentValue(actionId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setImeActionLabel.(Ljava/lang/CharSequence;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_label);
			}
		}

		/// <summary>
		/// String overload that wraps a non-null label in a temporary Java string and disposes it
		/// once the call returns.
		/// </summary>
		public void SetImeActionLabel(string label, int actionId) {
			var jls_label = label == null ? null : new global::Java.Lang.String(label);
			SetImeActionLabel(jls_label, actionId);
			jls_label?.Dispose();
		}

		/// <summary>
		/// The index is passed to Java as given, with no range check on the managed side.
		/// </summary>
		[Register("setSelection", "(I)V", "")]
		public unsafe void SetSelection(int index) {
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(index);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelection.(I)V", this, __args);
		}

		/// <summary>
		/// Start and stop are forwarded in the order given, with no managed check that start is
		/// less than stop.
		/// </summary>
		[Register("setSelection", "(II)V", "")]
		public unsafe void SetSelection(int start, int stop) {
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(start);
			__args[1] = new JniArgumentValue(stop);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelection.(II)V", this, __args);
		}

		[Register("showKeyboard", "()V", "")]
		public unsafe void ShowKeyboard() {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("showKeyboard.()V", this, null);
		}

		/// <summary>
		/// Connector pair for the two protected update methods below, used when a managed subclass
		/// overrides them.
		/// </summary>
		static Delegate GetUpdateClearImageVisibilityHandler() {
			if (cb_updateClearImageVisibility == null)
				cb_updateClearImageVisibility = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UpdateClearImageVisibility));
			return cb_updateClearImageVisibility;
		}

		static void n_UpdateClearImageVisibility(IntPtr jnienv, IntPtr native__this) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateClearImageVisibility();
		}

		/// <summary>
		/// Overrides the base editor's hook; Java calls a managed override through the n_ callback
		/// above.
		/// </summary>
		[Register("updateClearImageVisibility", "()V", "GetUpdateClearImageVisibilityHandler")]
		protected override unsafe void UpdateClearImageVisibility() {
			_members.InstanceMethods.InvokeVirtualVoidMethod("updateClearImageVisibility.()V", this, null);
		}

		static Delegate GetUpdateEditorInputTypeHandler() {
			if (cb_updateEditorInputType == null)
				cb_updateEditorInputType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UpdateEditorInputType));
			return cb_updateEditorInputType;
		}

		static void n_UpdateEditorInputType(IntPtr jnienv, IntPtr native__this) {
			var __this = global::Java.Lang.Object.GetObject<TextEditBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateEditorInputType();
		}

		[Register("updateEditorInputType", "()V", "GetUpdateEditorInputTypeHandler")]
		protected override unsafe void UpdateEditorInputType() {
			_members.InstanceMethods.InvokeVirtualVoidMethod("updateEditorInputType.()V", this, null);
		}

		/// <summary>
		/// Adding a handler reuses the listener held in the weak reference if it is still alive;
		/// otherwise it creates one for this editor, stores it and assigns it to
		/// OnEditActionListener, then attaches the handler.
		/// </summary>
		public event System.EventHandler<EditActionEventArgs> EditAction {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener, global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor>(
						ref weak_implementor___SetOnEditActionListener,
						__CreateIOnEditActionListenerImplementor,
						(__v) => OnEditActionListener = __v,
						(__h) => { __h.Handler += value; }
				);
			}
			remove {
				// Removing a handler detaches it; once __IsEmpty reports no handlers left,
				// OnEditActionListener is set to null so Java stops calling the listener, and the
				// weak reference is cleared.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener, global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor>(
						ref weak_implementor___SetOnEditActionListener,
						global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor.__IsEmpty,
						(__v) => OnEditActionListener = null,
						(__h) => { __h.Handler -= value; }
				);
			}
		}
		/// <summary>
		/// Factory the event helper calls only when no live listener exists; the new listener is
		/// given this editor.
		/// </summary>
		IOnEditActionListenerImplementor __CreateIOnEditActionListenerImplementor () => new IOnEditActionListenerImplementor (this);

		/// <summary>
		/// Same add and remove scheme as EditAction, driving OnTextChangedListener and its own weak
		/// reference.
		/// </summary>
		public event System.EventHandler<TextChangedEventArgs> TextChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListener, global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerImplementor>(
						ref weak_implementor___SetOnTextChangedListener,
						__CreateIOnTextChangedListenerImplementor,
						(__v) => OnTextChangedListener = __v,
						(__h) => { __h.Handler += value; }
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListener, global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerImplementor>(
						ref weak_implementor___SetOnTextChangedListener,
						global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerImplementor.__IsEmpty,
						(__v) => OnTextChangedListener = null,
						(__h) => { __h.Handler -= value; }
				);
			}
		}
		IOnTextChangedListenerImplementor __CreateIOnTextChangedListenerImplementor () => new IOnTextChangedListenerImplementor (this);

		/// <summary>
		/// Same scheme again, driving SelectionChangedListener and its weak reference.
		/// </summary>
		public event System.EventHandler<SelectionChangedEventArgs> SelectionChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener, global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerImplementor>(
						ref weak_implementor___SetSelectionChangedListener,
						__CreateISelectionChangedListenerImplementor,
						(__v) => SelectionChangedListener = __v,
						(__h) => { __h.Handler += value; }
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener, global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerImplementor>(
						ref weak_implementor___SetSelectionChangedListener,
						global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerImplementor.__IsEmpty,
						(__v) => SelectionChangedListener = null,
						(__h) => { __h.Handler -= value; }
				);
			}
		}
		ISelectionChangedListenerImplementor __CreateISelectionChangedListenerImplementor () => new ISelectionChangedListenerImplementor (this);
	}
}
