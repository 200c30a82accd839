/*
 * Lets C# code drive a Java button view. Each member packs its arguments into a stack-allocated
 * JNI argument array and calls the Java method of the same name and signature through the shared
 * _members table, so the button keeps no state on the managed side. Most properties can only be
 * set, and pass the value straight to Java; only Typeface and TextSize read anything back. Sizes
 * go through methods that pair a ComplexUnitType with each float, and no unit conversion happens
 * here. The Context constructor creates a new Java object, while the IntPtr constructor wraps one
 * that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/SimpleButton", DoNotGenerateAcw=true)]
	public sealed class SimpleButton : global::Android.Views.View {
		/// <summary>
		/// _members finds and caches the Java class and its method IDs. Each method's __id string
		/// has the form "name.(signature)" and is the lookup key, so if it doesn't match the real
		/// Java method, the call fails when it runs rather than when the code is built.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/SimpleButton", typeof (SimpleButton));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
		/// managed type that _members was created with.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists and calls no Java constructor; transfer says
		/// whether this peer takes over the reference it is given.
		/// </summary>
		internal SimpleButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SimpleButton (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero Handle means the Java object already exists and its managed peer is being
			// activated. Creating a second Java object would leave this peer bound to the wrong
			// one, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;
			// The argument array lives on the stack only for this call, so no call allocates its
			// arguments on the managed heap.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// StartCreateInstance allocates the Java object for the runtime type from GetType().
			// SetHandle then takes over the returned local reference before FinishCreateInstance
			// runs the Java constructor, so this peer is already bound if that constructor calls
			// back into managed code.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register ("beginInit", "()V", "")]
		public unsafe void BeginInit ()
		{
			// The call goes to Java unchanged; the managed side keeps no count of BeginInit and
			// EndInit calls and does not check that they pair up.
			const string __id = "beginInit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("endInit", "()V", "")]
		public unsafe void EndInit ()
		{
			const string __id = "endInit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		public unsafe string Text {
			[Register ("setText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// JNIEnv.NewString makes a Java string as a local reference. The finally deletes
				// it even when the Java call throws, so repeated sets do not pile up local
				// references in the current JNI frame.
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

		public unsafe global::Android.Graphics.Drawables.Drawable Icon {
			[Register ("setIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The drawable is cast to Java.Lang.Object to reach its JNI handle; null is sent
				// as a Java null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The view's JNI handle is passed as is; null becomes a Java null.
		/// </summary>
		public unsafe global::Android.Views.View ContentView {
			[Register ("setContentView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setContentView.(Landroid/view/View;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.CornerMode CornerMode {
			[Register ("setCornerMode", "(I)V", "")]
			set {
				const string __id = "setCornerMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum is sent as its underlying int, so CornerMode values must equal the
				// integer constants that the Java setter expects.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The colour setters pass the int to Java unchanged and convert nothing to or from
		/// Android.Graphics.Color, so callers supply the packed colour int themselves.
		/// </summary>
		public unsafe int PressedBackgroundColor {
			[Register ("setPressedBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setPressedBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledBackgroundColor {
			[Register ("setDisabledBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int TextColor {
			[Register ("setTextColor", "(I)V", "")]
			set {
				const string __id = "setTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int PressedTextColor {
			[Register ("setPressedTextColor", "(I)V", "")]
			set {
				const string __id = "setPressedTextColor.(I)V";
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

		public unsafe int IconColor {
			[Register ("setIconColor", "(I)V", "")]
			set {
				const string __id = "setIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int PressedIconColor {
			[Register ("setPressedIconColor", "(I)V", "")]
			set {
				const string __id = "setPressedIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledIconColor {
			[Register ("setDisabledIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledIconColor.(I)V";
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

		public unsafe int PressedBorderColor {
			[Register ("setPressedBorderColor", "(I)V", "")]
			set {
				const string __id = "setPressedBorderColor.(I)V";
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
		/// The size setters send the unit as its ComplexUnitType int and then the float, in the
		/// order of the (IF)V signature. For example, SetTopLeftCornerRadius(ComplexUnitType.Dip,
		/// 8f) sends (1, 8.0f).
		/// </summary>
		[Register ("setTopLeftCornerRadius", "(IF)V", "")]
		public unsafe void SetTopLeftCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setTopLeftCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setTopRightCornerRadius", "(IF)V", "")]
		public unsafe void SetTopRightCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setTopRightCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setBottomLeftCornerRadius", "(IF)V", "")]
		public unsafe void SetBottomLeftCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setBottomLeftCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setBottomRightCornerRadius", "(IF)V", "")]
		public unsafe void SetBottomRightCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setBottomRightCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setBorderThickness", "(IF)V", "")]
		public unsafe void SetBorderThickness ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setBorderThickness.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The five slots follow the (IFFFF)V order: unit, left, top, right, bottom, with one unit
		/// for all four sides. This is an overload next to View's own SetPadding(int, int, int,
		/// int), which takes no unit, and calling that one does not go through this method.
		/// </summary>
		[Register ("setPadding", "(IFFFF)V", "")]
		public unsafe void SetPadding ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float left, float top, float right, float bottom)
		{
			const string __id = "setPadding.(IFFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (left);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (right);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setIconIndent", "(IF)V", "")]
		public unsafe void SetIconIndent ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setIconIndent.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.SimpleButtonIconPosition IconPosition {
			[Register ("setIconPosition", "(I)V", "")]
			set {
				const string __id = "setIconPosition.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The icon position is sent as the enum's underlying int.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Typeface Typeface {
			[Register ("getTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getTypeface.()Landroid/graphics/Typeface;";
				// TransferLocalRef hands ownership of the returned local reference to GetObject,
				// which returns the managed peer for it; a Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setTypeface.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float TextSize {
			[Register ("getTextSize", "()F", "")]
			get {
				const string __id = "getTextSize.()F";
				// TextSize can only be read; it is set through SetTextSize with a unit. The getter
				// returns the Java getter's float with no conversion on this side.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The unit comes first and then the size, e.g. SetTextSize(ComplexUnitType.Sp, 14f) sends
		/// (2, 14.0f).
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

		public unsafe bool ShowShadow {
			[Register ("setShowShadow", "(Z)V", "")]
			set {
				const string __id = "setShowShadow.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is sent as a JNI boolean. There is no getter, so C# cannot read the
				// current value.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
