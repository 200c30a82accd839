/*
 * Wraps a Java editor view, itself a ViewGroup, so C# code can configure and query it. Nearly
 * every member packs its arguments into a JNI argument block, names a Java method by name and
 * signature, and invokes it on this object's Java instance through the shared _members table. No
 * editor state is kept on the managed side. Values written through setter-only properties live in
 * the Java object and cannot be read back here. Members marked virtual use virtual dispatch; the
 * rest call the Java class's own implementation directly. Size setters pair a float with a
 * ComplexUnitType passed as its integer value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw marks it as wrapping an existing
	/// Java class instead of needing a new Java wrapper class for it.
	/// </summary>
	[Register ("com/devexpress/editors/EditBase", DoNotGenerateAcw=true)]
	public abstract class EditBase : global::Android.Views.ViewGroup {
		/// <summary>
		/// Shared by every member below. It resolves the Java class and caches each method ID under
		/// the name-and-signature strings used in the __id constants. An id string that does not
		/// match a real Java method therefore fails only when that member is first called, not at
		/// startup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/EditBase", typeof (EditBase));

		/// <summary>
		/// Handle of the Java class taken from _members, for other code in this assembly that needs
		/// the raw class. The reference stays owned by _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold values come from _members. The runtime base class therefore sees the same
		/// Java class and managed type that the method lookups use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, so every subclass must chain to it with an existing Java
		/// reference. This class never creates a Java instance itself. Transfer tells whether this
		/// object takes over ownership of the given reference.
		/// </summary>
		protected EditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the same Java method name as DisplayText, but the descriptors differ by return
		/// type (CharSequence here, String there). The JVM matches the full descriptor, so the two
		/// resolve to different Java methods. This one uses virtual dispatch and returns a
		/// CharSequence wrapper rather than a converted string.
		/// </summary>
		public virtual unsafe global::Java.Lang.ICharSequence DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so it is released with the wrapper instead of piling up.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Protected and virtual, so subclasses can read or override it. Virtual dispatch means the
		/// Java object's most derived getHasValue answers.
		/// </summary>
		protected virtual unsafe bool HasValue {
			[Register ("getHasValue", "()Z", "")]
			get {
				const string __id = "getHasValue.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Returns the TextView the Java editor holds, wrapped for C#; the wrapper takes over the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::Android.Widget.TextView InternalEditor {
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getInternalEditor.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Virtual getter for the Java style object. Members of the returned TextEditStyle act on
		/// whatever object the Java side hands back.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TextEditStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike the start, end and error icon listener setters further down, this one is virtual
		/// and takes an OnClickHandledListener instead of a View.IOnClickListener. Passing null
		/// sends a Java null.
		/// </summary>
		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public virtual unsafe void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			// One stack slot per parameter in the descriptor. The block lives only for this call
			// and needs no heap allocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast needs the listener to derive from Java.Lang.Object; any other
			// implementation throws InvalidCastException before the Java call is made.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Protected virtual with no arguments. Subclasses may override it, and virtual dispatch
		/// lets a Java override run.
		/// </summary>
		[Register ("updateClearImageVisibility", "()V", "")]
		protected virtual unsafe void UpdateClearImageVisibility ()
		{
			const string __id = "updateClearImageVisibility.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("updateEditorInputType", "()V", "")]
		protected virtual unsafe void UpdateEditorInputType ()
		{
			const string __id = "updateEditorInputType.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overrides the ViewGroup layout hook by forwarding it to the Java onLayout. Layout of the
		/// child views therefore happens in Java.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			// Five slots filled in descriptor order (ZIIII): the changed flag, then left, top,
			// right and bottom. Reordering them would swap the bounds the Java side receives.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[Register ("suspendRender", "()V", "")]
		public unsafe void SuspendRender ()
		{
			const string __id = "suspendRender.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("resumeRender", "()V", "")]
		public unsafe void ResumeRender ()
		{
			const string __id = "resumeRender.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		public unsafe string DisplayText {
			[Register ("getDisplayText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/String;";
				// Nonvirtual call to the String-returning getDisplayText. JNIEnv.GetString copies
				// the Java string into a managed string and releases the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Write-only. The GravityFlags value is passed as one int, so combined flags such as Start
		/// | CenterVertical arrive as their bitwise OR.
		/// </summary>
		public unsafe global::Android.Views.GravityFlags HorizontalTextAlignment {
			[Register ("setHorizontalTextAlignment", "(I)V", "")]
			set {
				const string __id = "setHorizontalTextAlignment.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same int conversion as HorizontalTextAlignment, applied to the vertical placement of the
		/// start icon; EndIconVerticalGravity below does the same for the end icon.
		/// </summary>
		public unsafe global::Android.Views.GravityFlags StartIconVerticalGravity {
			[Register ("setStartIconVerticalGravity", "(I)V", "")]
			set {
				const string __id = "setStartIconVerticalGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Views.GravityFlags EndIconVerticalGravity {
			[Register ("setEndIconVerticalGravity", "(I)V", "")]
			set {
				const string __id = "setEndIconVerticalGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Write-only boolean setters from here through ErrorIconVisible. Each passes one Java
		/// boolean, matching the (Z)V descriptor.
		/// </summary>
		public unsafe bool LabelFloating {
			[Register ("setLabelFloating", "(Z)V", "")]
			set {
				const string __id = "setLabelFloating.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool AllowAnimations {
			[Register ("setAllowAnimations", "(Z)V", "")]
			set {
				const string __id = "setAllowAnimations.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// HasError and ErrorText are separate setters. Nothing in this class sets one when the
		/// other changes.
		/// </summary>
		public unsafe bool HasError {
			[Register ("setHasError", "(Z)V", "")]
			set {
				const string __id = "setHasError.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool ReserveBottomTextLine {
			[Register ("setReserveBottomTextLine", "(Z)V", "")]
			set {
				const string __id = "setReserveBottomTextLine.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool StartIconVisible {
			[Register ("setStartIconVisible", "(Z)V", "")]
			set {
				const string __id = "setStartIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool EndIconVisible {
			[Register ("setEndIconVisible", "(Z)V", "")]
			set {
				const string __id = "setEndIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool ErrorIconVisible {
			[Register ("setErrorIconVisible", "(Z)V", "")]
			set {
				const string __id = "setErrorIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Only the enum's integer value crosses to Java. The managed IconVisibility members must
		/// therefore carry the same numbers as the Java constants. BorderMode and CornerMode below
		/// follow the same rule.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IconVisibility ClearIconVisibility {
			[Register ("setClearIconVisibility", "(I)V", "")]
			set {
				const string __id = "setClearIconVisibility.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.BorderMode BorderMode {
			[Register ("setBorderMode", "(I)V", "")]
			set {
				const string __id = "setBorderMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.CornerMode CornerMode {
			[Register ("setCornerMode", "(I)V", "")]
			set {
				const string __id = "setCornerMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// String setters from here through ErrorText share one pattern: create a Java string, call
		/// the setter, then release the string.
		/// </summary>
		public unsafe string LabelText {
			[Register ("setLabelText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLabelText.(Ljava/lang/String;)V";
				// NewString creates a JNI local reference that this method owns until the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the local reference even when the Java call
					// throws. Without it, repeated setter calls on one thread keep adding local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe string Placeholder {
			[Register ("setPlaceholder", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPlaceholder.(Ljava/lang/String;)V";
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

		public unsafe string HelpText {
			[Register ("setHelpText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setHelpText.(Ljava/lang/String;)V";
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

		public unsafe string ErrorText {
			[Register ("setErrorText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setErrorText.(Ljava/lang/String;)V";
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

		/// <summary>
		/// Drawable setters from here through ClearIcon send IntPtr.Zero for null, so Java receives
		/// null. A non-null value is passed by its existing handle.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable StartIcon {
			[Register ("setStartIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setStartIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable EndIcon {
			[Register ("setEndIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setEndIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable ErrorIcon {
			[Register ("setErrorIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setErrorIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable ClearIcon {
			[Register ("setClearIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setClearIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// One of the few properties here with both a getter and a setter. The getter wraps
		/// whatever Typeface Java returns; the setter passes a Java null for null.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface TextTypeface {
			[Register ("getTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getTextTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setTextTypeface.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only on the managed side. The value is set only through SetTextSize, which also
		/// takes a unit.
		/// </summary>
		public unsafe float TextSize {
			[Register ("getTextSize", "()F", "")]
			get {
				const string __id = "getTextSize.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The descriptor is (IF)V, so the unit goes in slot 0 and the size in slot 1. For example,
		/// SetTextSize(ComplexUnitType.Sp, 16f) packs (int)Sp, then 16f. The label and bottom-text
		/// versions use this same unit-first order.
		/// </summary>
		[Register ("setTextSize", "(IF)V", "")]
		public unsafe void SetTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Write-only, unlike TextTypeface; there is no managed getter for the label typeface.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface LabelTypeface {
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
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		[Register ("setLabelTextSize", "(IF)V", "")]
		public unsafe void SetLabelTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setLabelTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Getter and setter pair for the helper or error line typeface. Null handling matches
		/// TextTypeface.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface BottomTextTypeface {
			[Register ("getBottomTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getBottomTextTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBottomTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setBottomTextTypeface.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only here. SetBottomTextSize below is the only way to change it from C#, with a
		/// unit.
		/// </summary>
		public unsafe float BottomTextSize {
			[Register ("getBottomTextSize", "()F", "")]
			get {
				const string __id = "getBottomTextSize.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		[Register ("setBottomTextSize", "(IF)V", "")]
		public unsafe void SetBottomTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setBottomTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// These size setters use descriptor (FI)V, value first and unit second, the reverse of
		/// SetTextSize. For example, SetBoxHeight(48f, ComplexUnitType.Dip) packs 48f, then
		/// (int)Dip. Swapping the slots would send the wrong JNI types for the descriptor.
		/// </summary>
		[Register ("setBoxHeight", "(FI)V", "")]
		public unsafe void SetBoxHeight (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBoxHeight.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Minimum height, in contrast to SetBoxHeight just above. SetMinBoxWidth below uses the
		/// same value-then-unit order for the width.
		/// </summary>
		[Register ("setMinBoxHeight", "(FI)V", "")]
		public unsafe void SetMinBoxHeight (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setMinBoxHeight.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setMinBoxWidth", "(FI)V", "")]
		public unsafe void SetMinBoxWidth (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setMinBoxWidth.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// All four sides share one unit, which sits in the last slot after left, top, right and
		/// bottom, matching (FFFFI)V.
		/// </summary>
		[Register ("setBoxPadding", "(FFFFI)V", "")]
		public unsafe void SetBoxPadding (float left, float top, float right, float bottom, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBoxPadding.(FFFFI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			__args [4] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// No arguments. It undoes SetBoxPadding values in the Java object; no managed copy of the
		/// padding exists to reset.
		/// </summary>
		[Register ("resetBoxPadding", "()V", "")]
		public unsafe void ResetBoxPadding ()
		{
			const string __id = "resetBoxPadding.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Value-then-unit setter for the gap above the bottom text, in the same (FI)V layout as
		/// SetBoxHeight.
		/// </summary>
		[Register ("setBottomTextTopIndent", "(FI)V", "")]
		public unsafe void SetBottomTextTopIndent (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBottomTextTopIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// SetIconIndent and SetIconSpacing below both take value then unit. Each sends one float
		/// and one int to Java.
		/// </summary>
		[Register ("setIconIndent", "(FI)V", "")]
		public unsafe void SetIconIndent (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setIconIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setIconSpacing", "(FI)V", "")]
		public unsafe void SetIconSpacing (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setIconSpacing.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The four corner-radius setters are independent calls. Setting all corners means four
		/// separate Java invocations, each with its own unit.
		/// </summary>
		[Register ("setTopLeftCornerRadius", "(FI)V", "")]
		public unsafe void SetTopLeftCornerRadius (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setTopLeftCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setTopRightCornerRadius", "(FI)V", "")]
		public unsafe void SetTopRightCornerRadius (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setTopRightCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setBottomLeftCornerRadius", "(FI)V", "")]
		public unsafe void SetBottomLeftCornerRadius (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBottomLeftCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setBottomRightCornerRadius", "(FI)V", "")]
		public unsafe void SetBottomRightCornerRadius (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBottomRightCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Thickness is set separately for the normal, focused and disabled states, each in
		/// value-then-unit order.
		/// </summary>
		[Register ("setBorderThickness", "(FI)V", "")]
		public unsafe void SetBorderThickness (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBorderThickness.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setFocusedBorderThickness", "(FI)V", "")]
		public unsafe void SetFocusedBorderThickness (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setFocusedBorderThickness.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setDisabledBorderThickness", "(FI)V", "")]
		public unsafe void SetDisabledBorderThickness (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setDisabledBorderThickness.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Color setters from here through DisabledClearIconColor take an Android color int with
		/// ARGB packed into 32 bits. Opaque red, 0xFFFF0000, arrives as the signed int -65536, so
		/// unsigned hex literals need an unchecked cast.
		/// </summary>
		public unsafe int BoxBackgroundColor {
			[Register ("setBoxBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setBoxBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledBoxBackgroundColor {
			[Register ("setDisabledBoxBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBoxBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Most colors come in pairs, such as TextColor and DisabledTextColor. Each pair is two
		/// separate Java calls, and setting one leaves the other as it was.
		/// </summary>
		public unsafe int TextColor {
			[Register ("setTextColor", "(I)V", "")]
			set {
				const string __id = "setTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledTextColor {
			[Register ("setDisabledTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int LabelColor {
			[Register ("setLabelColor", "(I)V", "")]
			set {
				const string __id = "setLabelColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Label color has three variants: normal, focused and disabled. The border colors below
		/// follow the same three-way split.
		/// </summary>
		public unsafe int FocusedLabelColor {
			[Register ("setFocusedLabelColor", "(I)V", "")]
			set {
				const string __id = "setFocusedLabelColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledLabelColor {
			[Register ("setDisabledLabelColor", "(I)V", "")]
			set {
				const string __id = "setDisabledLabelColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int PlaceholderColor {
			[Register ("setPlaceholderColor", "(I)V", "")]
			set {
				const string __id = "setPlaceholderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int HelpTextColor {
			[Register ("setHelpTextColor", "(I)V", "")]
			set {
				const string __id = "setHelpTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledHelpTextColor {
			[Register ("setDisabledHelpTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledHelpTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int ErrorColor {
			[Register ("setErrorColor", "(I)V", "")]
			set {
				const string __id = "setErrorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int BorderColor {
			[Register ("setBorderColor", "(I)V", "")]
			set {
				const string __id = "setBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int FocusedBorderColor {
			[Register ("setFocusedBorderColor", "(I)V", "")]
			set {
				const string __id = "setFocusedBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledBorderColor {
			[Register ("setDisabledBorderColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon colors come as a normal and a disabled setter for each icon: start, end, error and
		/// clear.
		/// </summary>
		public unsafe int StartIconColor {
			[Register ("setStartIconColor", "(I)V", "")]
			set {
				const string __id = "setStartIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledStartIconColor {
			[Register ("setDisabledStartIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledStartIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int EndIconColor {
			[Register ("setEndIconColor", "(I)V", "")]
			set {
				const string __id = "setEndIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledEndIconColor {
			[Register ("setDisabledEndIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledEndIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int ErrorIconColor {
			[Register ("setErrorIconColor", "(I)V", "")]
			set {
				const string __id = "setErrorIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledErrorIconColor {
			[Register ("setDisabledErrorIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledErrorIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int ClearIconColor {
			[Register ("setClearIconColor", "(I)V", "")]
			set {
				const string __id = "setClearIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledClearIconColor {
			[Register ("setDisabledClearIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledClearIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Nonvirtual, taking a plain View.IOnClickListener. The same Java.Lang.Object cast rule as
		/// SetClearIconClickedListener applies, and null clears the listener. The end and error
		/// icon setters below work the same way.
		/// </summary>
		[Register ("setStartIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void SetStartIconClickedListener (global::Android.Views.View.IOnClickListener value)
		{
			const string __id = "setStartIconClickedListener.(Landroid/view/View$OnClickListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setEndIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void SetEndIconClickedListener (global::Android.Views.View.IOnClickListener value)
		{
			const string __id = "setEndIconClickedListener.(Landroid/view/View$OnClickListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setErrorIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void SetErrorIconClickedListener (global::Android.Views.View.IOnClickListener value)
		{
			const string __id = "setErrorIconClickedListener.(Landroid/view/View$OnClickListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Takes a listener type bound elsewhere. It is marshaled by handle like the click
		/// listeners, with null sent as a Java null.
		/// </summary>
		[Register ("setOnBoxMarginChangedListener", "(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V", "")]
		public unsafe void SetOnBoxMarginChangedListener (global::Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener value)
		{
			const string __id = "setOnBoxMarginChangedListener.(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The InputTypes value crosses as one int. Flag combinations such as ClassNumber |
		/// NumberFlagDecimal reach Java as their bitwise OR in a single argument.
		/// </summary>
		public unsafe global::Android.Text.InputTypes Keyboard {
			[Register ("setKeyboard", "(I)V", "")]
			set {
				const string __id = "setKeyboard.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Write-only boolean sent as a Java boolean; there is no managed getter to check the
		/// current state.
		/// </summary>
		public unsafe bool ReadOnly {
			[Register ("setReadOnly", "(Z)V", "")]
			set {
				const string __id = "setReadOnly.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The last value-then-unit setter. Slot 0 holds the float indent and slot 1 the unit's
		/// integer value, as in (FI)V.
		/// </summary>
		[Register ("setCharacterCounterStartIndent", "(FI)V", "")]
		public unsafe void SetCharacterCounterStartIndent (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setCharacterCounterStartIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
