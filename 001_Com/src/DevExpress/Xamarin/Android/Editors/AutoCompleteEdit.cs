/*
 * Binds a Java auto-complete editor so managed code can configure its suggestion drop-down,
 * no-suggestions placeholder, loading indicator and submit icon, and receive its callbacks as .NET
 * events. Setters and methods forward through one shared peer-member table to Java methods named
 * by signature strings. Each event lazily creates one Java-visible implementor, installs it
 * through the matching listener property and adds handlers to it; removing the last handler sets
 * that listener back to null. Each nested invoker wraps a Java-side listener for managed callers,
 * and its static handler delegate is how Java reaches a managed listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/AutoCompleteEdit", DoNotGenerateAcw=true)]
	public sealed class AutoCompleteEdit : TextEditBase {
		/// <summary>
		/// Static, so the class lookup and every method ID resolved through it are shared by all
		/// editors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit", typeof (AutoCompleteEdit));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this Java class handle, and the managed type below, to match a wrapper
		/// to this binding level.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java editor it already holds. Because it is internal, outside
		/// code creates editors only through the Context constructor.
		/// </summary>
		internal AutoCompleteEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java editor for a context. The context's handle is the single argument, or a
		/// null reference when context is null. SetHandle binds this wrapper between the two
		/// creation steps and takes over the returned local reference.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AutoCompleteEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Returns early when a Java object is already bound, so a second one is never created.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Takes the formatter type from the combo-box editor's binding. Its Java handle is passed,
		/// or a null reference for null, and the property keeps no managed reference to it.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter Formatter {
			[Register ("setFormatter", "(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Passes the adapter's Java handle, or a null reference for null. Nothing is stored on the
		/// managed side.
		/// </summary>
		[Register ("setAdapter", "(Lcom/devexpress/editors/SimpleComboBoxAdapter;)V", "")]
		public unsafe void SetAdapter (global::DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter adapter)
		{
			const string __id = "setAdapter.(Lcom/devexpress/editors/SimpleComboBoxAdapter;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Takes no arguments, so null is passed in place of an argument array.
		/// </summary>
		[Register ("showDropDown", "()V", "")]
		public unsafe void ShowDropDown ()
		{
			const string __id = "showDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("dismissDropDown", "()V", "")]
		public unsafe void DismissDropDown ()
		{
			const string __id = "dismissDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Like the drop-down calls above, this sends no arguments; it only triggers the Java
		/// method.
		/// </summary>
		[Register ("invalidateDropDownList", "()V", "")]
		public unsafe void InvalidateDropDownList ()
		{
			const string __id = "invalidateDropDownList.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The string becomes a Java local reference that the finally block frees, even when the
		/// Java setter throws.
		/// </summary>
		public unsafe string NoSuggestionsText {
			[Register ("setNoSuggestionsText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setNoSuggestionsText.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe global::Android.Content.Res.ColorStateList NoSuggestionsTextTint {
			[Register ("setNoSuggestionsTextTint", "(Landroid/content/res/ColorStateList;)V", "")]
			set {
				const string __id = "setNoSuggestionsTextTint.(Landroid/content/res/ColorStateList;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A boxed Java Float, so a null reference can be sent. SetNoSuggestionTextSize below is
		/// the separate call that also takes a unit.
		/// </summary>
		public unsafe global::Java.Lang.Float NoSuggestionsTextSize {
			[Register ("setNoSuggestionsTextSize", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setNoSuggestionsTextSize.(Ljava/lang/Float;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Typeface NoSuggestionsTypeface {
			[Register ("setNoSuggestionsTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setNoSuggestionsTypeface.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The unit enum crosses as its int value to match the (IF) signature. For example,
		/// ComplexUnitType.Sp with 14f sends Sp's int code and 14.0.
		/// </summary>
		[Register ("setNoSuggestionTextSize", "(IF)V", "")]
		public unsafe void SetNoSuggestionTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setNoSuggestionTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Five arguments in unit, start, top, end, bottom order. All four distances are read in
		/// the one unit given first.
		/// </summary>
		[Register ("setNoSuggestionTextPaddingRelative", "(IFFFF)V", "")]
		public unsafe void SetNoSuggestionTextPaddingRelative ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
		{
			const string __id = "setNoSuggestionTextPaddingRelative.(IFFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (start);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (end);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Takes no arguments; it invokes the Java reset method for the padding set by the call
		/// above.
		/// </summary>
		[Register ("resetNoSuggestionTextPadding", "()V", "")]
		public unsafe void ResetNoSuggestionTextPadding ()
		{
			const string __id = "resetNoSuggestionTextPadding.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Like every property here, it has only a setter, so the current loading state cannot be
		/// read back through this binding.
		/// </summary>
		public unsafe bool LoadingInProcess {
			[Register ("setLoadingInProcess", "(Z)V", "")]
			set {
				const string __id = "setLoadingInProcess.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool ManageLoadingAutomatically {
			[Register ("setManageLoadingAutomatically", "(Z)V", "")]
			set {
				const string __id = "setManageLoadingAutomatically.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool KeepFocusOnItemSelection {
			[Register ("setKeepFocusOnItemSelection", "(Z)V", "")]
			set {
				const string __id = "setKeepFocusOnItemSelection.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Raw color int passed unchanged to the Java setter.
		/// </summary>
		public unsafe int DropDownBackgroundColor {
			[Register ("setDropDownBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDropDownBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int WaitIndicatorColor {
			[Register ("setWaitIndicatorColor", "(I)V", "")]
			set {
				const string __id = "setWaitIndicatorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable SubmitIcon {
			[Register ("setSubmitIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setSubmitIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The enum is sent as its int value to the (I) setter, so the enum's numeric values must
		/// line up with what the Java method expects.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IconVisibility SubmitIconVisibility {
			[Register ("setSubmitIconVisibility", "(I)V", "")]
			set {
				const string __id = "setSubmitIconVisibility.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int SubmitIconColor {
			[Register ("setSubmitIconColor", "(I)V", "")]
			set {
				const string __id = "setSubmitIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledSubmitIconColor {
			[Register ("setDisabledSubmitIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledSubmitIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The TextChanged event writes this same property when it installs or removes its
		/// implementor. Assigning it directly and subscribing to the event therefore act on one
		/// setting.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IOnTextChangedListener TextChangedListener {
			[Register ("setTextChangedListener", "(Lcom/devexpress/editors/AutoCompleteEdit$OnTextChangedListener;)V", "")]
			set {
				const string __id = "setTextChangedListener.(Lcom/devexpress/editors/AutoCompleteEdit$OnTextChangedListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Shared with the SuggestionChosen event, which sets it to its implementor on first
		/// subscribe and to null after the last unsubscribe.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IOnSuggestionChosenListener SuggestionChosenListener {
			[Register ("setSuggestionChosenListener", "(Lcom/devexpress/editors/AutoCompleteEdit$OnSuggestionChosenListener;)V", "")]
			set {
				const string __id = "setSuggestionChosenListener.(Lcom/devexpress/editors/AutoCompleteEdit$OnSuggestionChosenListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The QuerySubmitted event also writes this property, so a direct assignment and event use
		/// act on the same setting.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IOnQuerySubmittedListener QuerySubmittedListener {
			[Register ("setQuerySubmittedListener", "(Lcom/devexpress/editors/AutoCompleteEdit$OnQuerySubmittedListener;)V", "")]
			set {
				const string __id = "setQuerySubmittedListener.(Lcom/devexpress/editors/AutoCompleteEdit$OnQuerySubmittedListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Written by the DropDownStateChanged event's add and remove paths as well as by direct
		/// assignment.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener DropDownStateChangeListener {
			[Register ("setDropDownStateChangeListener", "(Lcom/devexpress/editors/DropDownStateChangedListener;)V", "")]
			set {
				const string __id = "setDropDownStateChangeListener.(Lcom/devexpress/editors/DropDownStateChangedListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Weak, so this field alone does not keep the implementor alive. EventHelper reuses the
		/// target while it is alive and otherwise builds a new one.
		/// </summary>
		WeakReference weak_implementor_TextChanged;
		/// <summary>
		/// The new modifier hides the TextChanged member inherited from the base class. Code
		/// holding the editor as its base type reaches the inherited member, not this event.
		/// </summary>
		public new event EventHandler<TextChangedEventArgs> TextChanged {
			// On the first subscription the factory builds an implementor with this editor as
			// sender, and the setter installs it on the Java side. Every subscription then adds
			// its handler to the implementor's Handler.
			add {
				EventHelper.AddEventHandler<IOnTextChangedListener, IOnTextChangedListenerImplementor> (
						ref weak_implementor_TextChanged,
						() => new IOnTextChangedListenerImplementor (this),
						__v => TextChangedListener = __v,
						__h => __h.Handler += value);
			}
			// Removes the handler. If __IsEmpty then reports no handlers left, TextChangedListener
			// is set to null so Java stops calling back.
			remove {
				EventHelper.RemoveEventHandler<IOnTextChangedListener, IOnTextChangedListenerImplementor> (
						ref weak_implementor_TextChanged,
						IOnTextChangedListenerImplementor.__IsEmpty,
						__v => TextChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak reference to the suggestion implementor; it is refilled by add whenever its target
		/// is gone.
		/// </summary>
		WeakReference weak_implementor_SuggestionChosen;
		public event EventHandler<SuggestionChosenEventArgs> SuggestionChosen {
			// The first subscription creates the implementor and installs it through
			// SuggestionChosenListener; later ones only extend its Handler.
			add {
				EventHelper.AddEventHandler<IOnSuggestionChosenListener, IOnSuggestionChosenListenerImplementor> (
						ref weak_implementor_SuggestionChosen,
						() => new IOnSuggestionChosenListenerImplementor (this),
						__v => SuggestionChosenListener = __v,
						__h => __h.Handler += value);
			}
			// Clears SuggestionChosenListener once the implementor has no handlers left.
			remove {
				EventHelper.RemoveEventHandler<IOnSuggestionChosenListener, IOnSuggestionChosenListenerImplementor> (
						ref weak_implementor_SuggestionChosen,
						IOnSuggestionChosenListenerImplementor.__IsEmpty,
						__v => SuggestionChosenListener = null,
						__h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_QuerySubmitted;
		public event EventHandler<QuerySubmittedEventArgs> QuerySubmitted {
			add {
				// Same lazy install as the events above, through QuerySubmittedListener.
				EventHelper.AddEventHandler<IOnQuerySubmittedListener, IOnQuerySubmittedListenerImplementor> (
						ref weak_implementor_QuerySubmitted,
						() => new IOnQuerySubmittedListenerImplementor (this),
						__v => QuerySubmittedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// After the handler is removed, an empty implementor causes QuerySubmittedListener
				// to be set to null.
				EventHelper.RemoveEventHandler<IOnQuerySubmittedListener, IOnQuerySubmittedListenerImplementor> (
						ref weak_implementor_QuerySubmitted,
						IOnQuerySubmittedListenerImplementor.__IsEmpty,
						__v => QuerySubmittedListener = null,
						__h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_DropDownStateChanged;
		public event EventHandler<DropDownStateChangedEventArgs> DropDownStateChanged {
			add {
				// Installs the implementor through DropDownStateChangeListener; this event's args
				// and implementor types are outside this class.
				EventHelper.AddEventHandler<IDropDownStateChangedListener, IDropDownStateChangedListenerImplementor> (
						ref weak_implementor_DropDownStateChanged,
						() => new IDropDownStateChangedListenerImplementor (this),
						__v => DropDownStateChangeListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// Detaches the drop-down listener when the last handler is removed.
				EventHelper.RemoveEventHandler<IDropDownStateChangedListener, IDropDownStateChangedListenerImplementor> (
						ref weak_implementor_DropDownStateChanged,
						IDropDownStateChangedListenerImplementor.__IsEmpty,
						__v => DropDownStateChangeListener = null,
						__h => __h.Handler -= value);
			}
		}

		[Register ("com/devexpress/editors/AutoCompleteEdit$OnTextChangedListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IOnTextChangedListenerInvoker")]
		public partial interface IOnTextChangedListener : IJavaObject {
			/// <summary>
			/// The third Register argument names the static handler getter in the invoker class,
			/// which the runtime uses to connect Java's onTextChanged to a managed implementation.
			/// The reason parameter crosses JNI as an int.
			/// </summary>
			[Register ("onTextChanged", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;I)V", "GetOnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_IHandler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IOnTextChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence text, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason);
		}

		/// <summary>
		/// Managed view of a Java object that implements the listener interface, used when such an
		/// object reaches managed code. Its calls go through JNI to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit$OnTextChangedListener", DoNotGenerateAcw=true)]
		internal class IOnTextChangedListenerInvoker : global::Java.Lang.Object, IOnTextChangedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit$OnTextChangedListener", typeof (IOnTextChangedListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The interface's class handle, used only by Validate to check handles before they are
			/// wrapped.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, captured in the constructor,
			/// rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own class. It is global because a local
			/// reference stops being valid once the constructing JNI frame ends, and Dispose
			/// releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// interface throws InvalidCastException, naming both classes, before the wrapper takes
			/// ownership.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.AutoCompleteEdit.OnTextChangedListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class's global reference before base disposal. Zeroing it makes a second
			/// Dispose skip the delete instead of freeing the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to the global class_ref,
			/// then deletes the local one so only the global reference remains.
			/// </summary>
			public IOnTextChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Built once and reused for every instance, so each request from the runtime returns
			/// the same delegate.
			/// </summary>
			static Delegate cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I;
#pragma warning disable 0169
			/// <summary>
			/// Casts n_OnTextChanged to the marshal delegate type, whose parameters must match that
			/// method exactly, and wraps it with JNINativeWrapper.CreateDelegate.
			/// </summary>
			static Delegate GetOnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_IHandler ()
			{
				if (cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I == null)
					cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I);
				return cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I;
			}

			/// <summary>
			/// Entry point Java calls with the JNI environment, the listener object and the
			/// callback arguments. Each handle is wrapped with DoNotTransfer because the references
			/// belong to the calling JNI frame. The int reason is cast to
			/// AutoCompleteTextChangeReason before the call reaches whatever managed object
			/// implements the interface.
			/// </summary>
			static void n_OnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_text, int reason)
			{
				var __this = global::Java.Lang.Object.GetObject<AutoCompleteEdit.IOnTextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				var text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
				__this.OnTextChanged (edit, text, (global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason) reason);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache. Zero means it has not been looked up yet; the first
			/// call fills it from class_ref.
			/// </summary>
			IntPtr id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I;
			/// <summary>
			/// Calls the Java listener through CallVoidMethod. A null editor or text is sent as a
			/// null reference, and the reason as its int value.
			/// </summary>
			public unsafe void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence text, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason)
			{
				if (id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I == IntPtr.Zero)
					id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I = JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;I)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (text == null ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				__args [2] = new JValue ((int) reason);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_I, __args);
			}
		}

		/// <summary>
		/// Managed listener backed by a generated Java class. The TextChanged event creates one per
		/// editor, and Java calls it back through the interface.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_OnTextChangedListenerImplementor")]
		internal sealed class IOnTextChangedListenerImplementor : global::Java.Lang.Object, IOnTextChangedListener {
			/// <summary>
			/// The object handed to handlers as sender; the TextChanged event passes the editor
			/// itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor in two steps, binding this
			/// wrapper in between, and only then stores sender.
			/// </summary>
			public IOnTextChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_OnTextChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate changed by the event's add and remove paths; null means there are
			/// no subscribers.
			/// </summary>
			public global::System.EventHandler<TextChangedEventArgs> Handler;

			public void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence text, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason)
			{
				// Copying to a local means a handler removed between the check and the call cannot
				// make the delegate null mid-call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new TextChangedEventArgs (edit, text, reason));
			}

			/// <summary>
			/// Passed to RemoveEventHandler, which detaches the Java listener once this returns
			/// true.
			/// </summary>
			internal static bool __IsEmpty (IOnTextChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the three callback values, unchanged, to TextChanged handlers through read-only
		/// properties.
		/// </summary>
		public class TextChangedEventArgs : global::System.EventArgs {
			public TextChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence text, global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason)
			{
				this.edit = edit;
				this.text = text;
				this.reason = reason;
			}

			global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit;
			public global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit Edit {
				get { return edit; }
			}

			global::Java.Lang.ICharSequence text;
			public global::Java.Lang.ICharSequence Text {
				get { return text; }
			}

			global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason;
			public global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason Reason {
				get { return reason; }
			}
		}

		[Register ("com/devexpress/editors/AutoCompleteEdit$OnSuggestionChosenListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IOnSuggestionChosenListenerInvoker")]
		public partial interface IOnSuggestionChosenListener : IJavaObject {
			/// <summary>
			/// Connects Java's onSuggestionChosen to managed code through the handler getter named
			/// in the third Register argument. The chosen item arrives as a plain Java object.
			/// </summary>
			[Register ("onSuggestionChosen", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/Object;)V", "GetOnSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IOnSuggestionChosenListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnSuggestionChosen (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem);
		}

		/// <summary>
		/// Wraps a Java-implemented suggestion listener so managed code can call it; its structure
		/// matches the text-changed invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit$OnSuggestionChosenListener", DoNotGenerateAcw=true)]
		internal class IOnSuggestionChosenListenerInvoker : global::Java.Lang.Object, IOnSuggestionChosenListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit$OnSuggestionChosenListener", typeof (IOnSuggestionChosenListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Interface class handle, read only by Validate.
			/// </summary>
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
			/// Global reference to the wrapped object's own class, taken in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Rejects handles whose object is not a suggestion listener before the base
			/// constructor takes ownership.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.AutoCompleteEdit.OnSuggestionChosenListener"));
				return handle;
			}

			/// <summary>
			/// Deletes class_ref at most once, then defers to base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Captures the object's class as a global reference and drops the temporary local one.
			/// </summary>
			public IOnSuggestionChosenListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Single shared delegate for the onSuggestionChosen native callback.
			/// </summary>
			static Delegate cb_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// The marshal delegate cast must match the four-parameter n_OnSuggestionChosen
			/// signature.
			/// </summary>
			static Delegate GetOnSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_Handler ()
			{
				if (cb_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ == null)
					cb_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_);
				return cb_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps both handles without taking ownership. selectedItem becomes a plain
			/// Java.Lang.Object, so handlers must cast it to the item type they expect.
			/// </summary>
			static void n_OnSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_selectedItem)
			{
				var __this = global::Java.Lang.Object.GetObject<AutoCompleteEdit.IOnSuggestionChosenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				var selectedItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_selectedItem, JniHandleOwnership.DoNotTransfer);
				__this.OnSuggestionChosen (edit, selectedItem);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached on first call, resolved against this object's concrete class.
			/// </summary>
			IntPtr id_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_;
			/// <summary>
			/// Sends the editor and item as references, with null becoming a null reference, and
			/// calls the Java method.
			/// </summary>
			public unsafe void OnSuggestionChosen (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem)
			{
				if (id_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ == IntPtr.Zero)
					id_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuggestionChosen", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (selectedItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedItem).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_, __args);
			}
		}

		/// <summary>
		/// Java-visible suggestion listener created by the SuggestionChosen event; it forwards each
		/// callback to Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_OnSuggestionChosenListenerImplementor")]
		internal sealed class IOnSuggestionChosenListenerImplementor : global::Java.Lang.Object, IOnSuggestionChosenListener {
			/// <summary>
			/// Sender reported to handlers, set once in the constructor.
			/// </summary>
			object sender;

			public IOnSuggestionChosenListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_OnSuggestionChosenListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Handlers added and removed by the SuggestionChosen event.
			/// </summary>
			public global::System.EventHandler<SuggestionChosenEventArgs> Handler;

			public void OnSuggestionChosen (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem)
			{
				// Reads Handler once, so the null check and the call see the same delegate.
				var __h = Handler;
				if (__h != null)
					__h (sender, new SuggestionChosenEventArgs (edit, selectedItem));
			}

			/// <summary>
			/// True when no handlers remain, which tells RemoveEventHandler to clear the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (IOnSuggestionChosenListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Holds the editor and the chosen item for SuggestionChosen handlers; both are fixed at
		/// construction.
		/// </summary>
		public class SuggestionChosenEventArgs : global::System.EventArgs {
			public SuggestionChosenEventArgs (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem)
			{
				this.edit = edit;
				this.selectedItem = selectedItem;
			}

			global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit;
			public global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit Edit {
				get { return edit; }
			}

			global::Java.Lang.Object selectedItem;
			public global::Java.Lang.Object SelectedItem {
				get { return selectedItem; }
			}
		}

		[Register ("com/devexpress/editors/AutoCompleteEdit$OnQuerySubmittedListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IOnQuerySubmittedListenerInvoker")]
		public partial interface IOnQuerySubmittedListener : IJavaObject {
			/// <summary>
			/// Connects Java's onQuerySubmitted, whose arguments are the editor, the query text and
			/// a suggestion object, to managed code through the named handler getter.
			/// </summary>
			[Register ("onQuerySubmitted", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;Ljava/lang/Object;)V", "GetOnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IOnQuerySubmittedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnQuerySubmitted (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText, global::Java.Lang.Object chosenSuggestion);
		}

		/// <summary>
		/// Wraps a Java-implemented query-submitted listener for managed callers.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit$OnQuerySubmittedListener", DoNotGenerateAcw=true)]
		internal class IOnQuerySubmittedListenerInvoker : global::Java.Lang.Object, IOnQuerySubmittedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit$OnQuerySubmittedListener", typeof (IOnQuerySubmittedListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Interface class handle, used to validate handles before wrapping.
			/// </summary>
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
			/// Global class reference of the wrapped object, taken in the constructor and released
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Throws InvalidCastException for a handle that is not a query-submitted listener,
			/// before the wrapper owns it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.AutoCompleteEdit.OnQuerySubmittedListener"));
				return handle;
			}

			/// <summary>
			/// Releases class_ref once and zeroes it before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and frees the local one.
			/// </summary>
			public IOnQuerySubmittedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the onQuerySubmitted native callback, built on first request.
			/// </summary>
			static Delegate cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Casts to the marshal delegate type matching the five-parameter n_OnQuerySubmitted.
			/// </summary>
			static Delegate GetOnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_Handler ()
			{
				if (cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_ == null)
					cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_);
				return cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps the editor, query text and chosen suggestion without taking ownership of their
			/// references, then dispatches to the managed listener.
			/// </summary>
			static void n_OnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_queryText, IntPtr native_chosenSuggestion)
			{
				var __this = global::Java.Lang.Object.GetObject<AutoCompleteEdit.IOnQuerySubmittedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				var queryText = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_queryText, JniHandleOwnership.DoNotTransfer);
				var chosenSuggestion = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_chosenSuggestion, JniHandleOwnership.DoNotTransfer);
				__this.OnQuerySubmitted (edit, queryText, chosenSuggestion);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up against class_ref on first use.
			/// </summary>
			IntPtr id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_;
			/// <summary>
			/// Passes three references, each null-checked, to the Java method.
			/// </summary>
			public unsafe void OnQuerySubmitted (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText, global::Java.Lang.Object chosenSuggestion)
			{
				if (id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_ == IntPtr.Zero)
					id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onQuerySubmitted", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (queryText == null ? IntPtr.Zero : ((global::Java.Lang.Object) queryText).Handle);
				__args [2] = new JValue (chosenSuggestion == null ? IntPtr.Zero : ((global::Java.Lang.Object) chosenSuggestion).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_, __args);
			}
		}

		/// <summary>
		/// Java-visible query-submitted listener created by the QuerySubmitted event; it raises
		/// Handler on each callback.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_OnQuerySubmittedListenerImplementor")]
		internal sealed class IOnQuerySubmittedListenerImplementor : global::Java.Lang.Object, IOnQuerySubmittedListener {
			/// <summary>
			/// Sender for QuerySubmitted handlers, which is the editor passed by the event.
			/// </summary>
			object sender;

			/// <summary>
			/// Two-step creation of the generated Java peer, with sender stored after the peer is
			/// bound.
			/// </summary>
			public IOnQuerySubmittedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_OnQuerySubmittedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast target of the QuerySubmitted event's add and remove paths.
			/// </summary>
			public global::System.EventHandler<QuerySubmittedEventArgs> Handler;

			public void OnQuerySubmitted (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText, global::Java.Lang.Object chosenSuggestion)
			{
				// A local copy guards against the delegate changing between the null check and the
				// invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new QuerySubmittedEventArgs (edit, queryText, chosenSuggestion));
			}

			/// <summary>
			/// Lets RemoveEventHandler detect that the last handler is gone and clear the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (IOnQuerySubmittedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Built by the query-submitted implementor for each callback; it exposes the editor and
		/// the chosen suggestion object through read-only properties.
		/// </summary>
		public class QuerySubmittedEventArgs : global::System.EventArgs {
			public QuerySubmittedEventArgs (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText, global::Java.Lang.Object chosenSuggestion)
			{
				this.edit = edit;
				this.chosenSuggestion = chosenSuggestion;
			}

			global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit;
			public global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit Edit {
				get { return edit; }
			}

			global::Java.Lang.Object chosenSuggestion;
			public global::Java.Lang.Object ChosenSuggestion {
				get { return chosenSuggestion; }
			}
		}
	}
}
