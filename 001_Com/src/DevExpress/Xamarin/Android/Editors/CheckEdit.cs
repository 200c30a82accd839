/*
 * Exposes a Java check-box editor view to .NET, so managed code can create it, set its value,
 * label, colors, gravity, typeface and sizes, and receive value-change callbacks. Each member
 * forwards to one Java method through the shared static _members table, naming it by a
 * "name.signature" id and packing arguments into a stack-allocated array. Callbacks run both ways
 * through the nested IListener interface: Java calls into a managed listener through
 * n_OnValueChanged, and a Java-side listener seen from .NET is wrapped by IListenerInvoker, which
 * calls back into Java. BeginInit and EndInit are plain forwards, and nothing here enforces their
 * order relative to the setters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// DoNotGenerateAcw binds this type to the existing Java class rather than emitting a Java
	/// wrapper class for it, so the class cannot add Java-visible overrides.
	/// </summary>
	[Register ("com/devexpress/editors/CheckEdit", DoNotGenerateAcw=true)]
	public sealed class CheckEdit : global::Android.Views.View {
		/// <summary>
		/// One table per type, shared by every instance and by the static methods; it caches the
		/// Java class lookup and the method IDs keyed by the __id strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/CheckEdit", typeof (CheckEdit));

		/// <summary>
		/// Returning this type's own table makes inherited View members resolve against the Java
		/// CheckEdit class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base binding which Java class and managed
		/// type to use when it dispatches calls for this object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		internal CheckEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CheckEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// If a Java peer is already attached to this wrapper, the method returns early and
			// keeps that peer rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference, not rejected here.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// which then owns it. The handle must be set before FinishCreateInstance so the new
			// Java object is already attached to this wrapper when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Write-only. The cast to Java.Lang.Object throws InvalidCastException for a listener that
		/// implements IListener without deriving from Java.Lang.Object.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.CheckEdit.IListener Listener {
			[Register ("setListener", "(Lcom/devexpress/editors/CheckEdit$Listener;)V", "")]
			set {
				// Every __id in this class is the Java method name, a dot, then its JNI signature;
				// the signature must match the Java method exactly or the lookup fails.
				const string __id = "setListener.(Lcom/devexpress/editors/CheckEdit$Listener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Nonvirtual invocation calls the Java CheckEdit implementation directly, so Java
				// subclass overrides are not consulted.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("beginInit", "()V", "")]
		public unsafe void BeginInit ()
		{
			const string __id = "beginInit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("endInit", "()V", "")]
		public unsafe void EndInit ()
		{
			const string __id = "endInit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.CheckEditValue Value {
			[Register ("setValue", "(I)V", "")]
			set {
				const string __id = "setValue.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum crosses JNI as its underlying int; n_OnValueChanged casts the int back
				// the same way.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe string Label {
			[Register ("setLabel", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLabel.(Ljava/lang/String;)V";
				// NewString makes a JNI local reference; the finally block deletes it even if the
				// call throws, so repeated sets do not accumulate local references.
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

		public unsafe bool IntermediateValueUserInputted {
			[Register ("setIntermediateValueUserInputted", "(Z)V", "")]
			set {
				const string __id = "setIntermediateValueUserInputted.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes across as a JNI boolean, matching the Z in the signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.CheckBoxPosition CheckboxPosition {
			[Register ("setCheckboxPosition", "(I)V", "")]
			set {
				const string __id = "setCheckboxPosition.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// GravityFlags combine as one bitmask int; for example Left (3) | CenterVertical (16) is
		/// sent as 19.
		/// </summary>
		public unsafe global::Android.Views.GravityFlags CheckboxGravity {
			[Register ("setCheckboxGravity", "(I)V", "")]
			set {
				const string __id = "setCheckboxGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Views.GravityFlags LabelGravity {
			[Register ("setLabelGravity", "(I)V", "")]
			set {
				const string __id = "setLabelGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("setCheckboxIndent", "(IF)V", "")]
		public unsafe void SetCheckboxIndent ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setCheckboxIndent.(IF)V";
			// Argument order must follow the (IF) signature: the unit int first, then the float.
			// For example ComplexUnitType.Dip with 8f sends (1, 8.0).
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Colors are packed ARGB ints; opaque red 0xFFFF0000 arrives here as -65536. The six color
		/// setters below share this pattern and differ only in the Java method they call.
		/// </summary>
		public unsafe int CheckBoxColor {
			[Register ("setCheckBoxColor", "(I)V", "")]
			set {
				const string __id = "setCheckBoxColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int CheckedCheckBoxColor {
			[Register ("setCheckedCheckBoxColor", "(I)V", "")]
			set {
				const string __id = "setCheckedCheckBoxColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledCheckBoxColor {
			[Register ("setDisabledCheckBoxColor", "(I)V", "")]
			set {
				const string __id = "setDisabledCheckBoxColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledCheckedCheckBoxColor {
			[Register ("setDisabledCheckedCheckBoxColor", "(I)V", "")]
			set {
				const string __id = "setDisabledCheckedCheckBoxColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int LabelTextColor {
			[Register ("setLabelTextColor", "(I)V", "")]
			set {
				const string __id = "setLabelTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledLabelTextColor {
			[Register ("setDisabledLabelTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledLabelTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Unlike most properties here this one has a getter. GetObject with TransferLocalRef takes
		/// ownership of the returned local reference and may reuse an existing wrapper for the same
		/// Java object; a null Java result gives null.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface LabelTypeface {
			[Register ("getLabelTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getLabelTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setLabelTypeface.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float LabelTextSize {
			[Register ("getLabelTextSize", "()F", "")]
			get {
				const string __id = "getLabelTextSize.()F";
				// Returns the Java float unchanged; any unit handling happens on the Java side.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setLabelTextSize", "(F)V", "")]
			set {
				const string __id = "setLabelTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Shares the Java name setLabelTextSize with the property setter. Only the (IF)V versus
		/// (F)V signature in __id selects this overload.
		/// </summary>
		[Register ("setLabelTextSize", "(IF)V", "")]
		public unsafe void SetLabelTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setLabelTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		public unsafe global::Android.Graphics.PaintFlags LabelPaintFlags {
			[Register ("getLabelPaintFlags", "()I", "")]
			get {
				const string __id = "getLabelPaintFlags.()I";
				// The Java int is cast straight to PaintFlags, so combined bits survive; for
				// example UnderlineText (8) | AntiAlias (1) reads back as 9.
				return (global::Android.Graphics.PaintFlags) _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setLabelPaintFlags", "(I)V", "")]
			set {
				const string __id = "setLabelPaintFlags.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Write-only; a null drawable is passed to Java as a null reference.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable CheckboxDrawable {
			[Register ("setCheckboxDrawable", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setCheckboxDrawable.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Static call through StaticMethods with no instance. The returned wrapper owns the local
		/// reference it was given. The other two default-drawable methods follow the same pattern.
		/// </summary>
		[Register ("getDefaultCheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultCheckedCheckboxDrawable (global::Android.Content.Context context)
		{
			const string __id = "getDefaultCheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getDefaultUncheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultUncheckedCheckboxDrawable (global::Android.Content.Context context)
		{
			const string __id = "getDefaultUncheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getDefaultIndeterminateCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultIndeterminateCheckboxDrawable (global::Android.Content.Context context)
		{
			const string __id = "getDefaultIndeterminateCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("com/devexpress/editors/CheckEdit$Listener", "", "DevExpress.Xamarin.Android.Editors.CheckEdit/IListenerInvoker")]
		public partial interface IListener : IJavaObject {
			/// <summary>
			/// The connector string names
			/// IListenerInvoker.GetOnValueChanged_Lcom_devexpress_editors_CheckEdit_IHandler, which
			/// supplies the native callback for managed implementations of this method.
			/// </summary>
			[Register ("onValueChanged", "(Lcom/devexpress/editors/CheckEdit;I)V", "GetOnValueChanged_Lcom_devexpress_editors_CheckEdit_IHandler:DevExpress.Xamarin.Android.Editors.CheckEdit/IListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnValueChanged (global::DevExpress.Xamarin.Android.Editors.CheckEdit edit, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.CheckEditValue newValue);
		}

		/// <summary>
		/// Wraps a Java object that implements the Java Listener interface so .NET code can call it
		/// through IListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/CheckEdit$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Keyed to the interface type, not to CheckEdit, so its class lookup is for the
			/// Listener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/CheckEdit$Listener", typeof (IListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java interface class, used only by Validate for the instance-of check.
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
			/// Global reference owned by this invoker; Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Runs inside the base constructor call, so a handle that does not implement the
			/// interface throws before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.CheckEdit.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after deletion makes a second Dispose skip DeleteGlobalRef instead of
				// freeing the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference valid only in the current JNI frame.
				// It is promoted to a global reference so method lookups work later, and the local
				// one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static and created once, so a single delegate is kept reachable while Java holds its
			/// native entry point; if it were collected, a later callback would call freed code.
			/// </summary>
			static Delegate cb_onValueChanged_Lcom_devexpress_editors_CheckEdit_I;
#pragma warning disable 0169
			static Delegate GetOnValueChanged_Lcom_devexpress_editors_CheckEdit_IHandler ()
			{
				if (cb_onValueChanged_Lcom_devexpress_editors_CheckEdit_I == null)
					cb_onValueChanged_Lcom_devexpress_editors_CheckEdit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnValueChanged_Lcom_devexpress_editors_CheckEdit_I);
				return cb_onValueChanged_Lcom_devexpress_editors_CheckEdit_I;
			}

			/// <summary>
			/// DoNotTransfer is used because the Java caller still owns both references. The int is
			/// cast to CheckEditValue with no range check, so an unknown value arrives as an
			/// unnamed enum value.
			/// </summary>
			static void n_OnValueChanged_Lcom_devexpress_editors_CheckEdit_I (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int newValue)
			{
				var __this = global::Java.Lang.Object.GetObject<CheckEdit.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.CheckEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				__this.OnValueChanged (edit, (global::DevExpress.Xamarin.Android.Editors.CheckEditValue) newValue);
			}
#pragma warning restore 0169

			/// <summary>
			/// Looked up on the first call against class_ref and cached per instance, so each
			/// invoker does the lookup once.
			/// </summary>
			IntPtr id_onValueChanged_Lcom_devexpress_editors_CheckEdit_I;
			public unsafe void OnValueChanged (global::DevExpress.Xamarin.Android.Editors.CheckEdit edit, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.CheckEditValue newValue)
			{
				if (id_onValueChanged_Lcom_devexpress_editors_CheckEdit_I == IntPtr.Zero)
					id_onValueChanged_Lcom_devexpress_editors_CheckEdit_I = JNIEnv.GetMethodID (class_ref, "onValueChanged", "(Lcom/devexpress/editors/CheckEdit;I)V");
				// The arguments follow the (Lcom/devexpress/editors/CheckEdit;I) signature order,
				// with the edit reference first and the value int second. A null edit is passed as
				// a null reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue ((int) newValue);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onValueChanged_Lcom_devexpress_editors_CheckEdit_I, __args);
			}
		}
	}
}
