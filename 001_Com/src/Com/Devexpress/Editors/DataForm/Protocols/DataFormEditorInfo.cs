/*
 * Describes one editor of a data form to the Java side: managed code creates it with an id, then
 * sets the field name, editor kind, label, layout, fonts, colors and commit behaviour through
 * write-only properties. Each setter converts its value to a JNI argument and calls the matching
 * Java setter at once, so nothing is stored on the managed side and no value can be read back.
 * String setters make a temporary Java string and free it in a finally block, and object setters
 * pass the wrapped handle, or a null reference for null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", DoNotGenerateAcw=true)]
	public class DataFormEditorInfo : Java.Lang.Object {
		/// <summary>
		/// One shared members object serves the constructor and every setter, resolving each Java
		/// method by the name-plus-signature id the call passes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", typeof (DataFormEditorInfo));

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
		/// Wraps an existing Java object; the public constructor below is the one that creates a
		/// new one.
		/// </summary>
		protected DataFormEditorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The id string becomes a temporary Java string that is passed to the Java constructor and
		/// released once construction finishes.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DataFormEditorInfo (string id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			// Skips creation when a handle is already bound, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_id = JNIEnv.NewString (id);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_id);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Binding the handle between the two creation steps means the wrapper holds the Java
			// object before its Java constructor body runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// The temporary string is freed only after FinishCreateInstance, because the Java
			// constructor receives it during that call.
			JNIEnv.DeleteLocalRef (native_id);
		}

		/// <summary>
		/// Setter-only, like every property in this class; keep a copy on the managed side if the
		/// value must be read later.
		/// </summary>
		public unsafe string FieldName {
			[Register ("setFieldName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setFieldName.(Ljava/lang/String;)V";
				// NewString makes a local Java reference that the finally block below releases
				// even when the Java call throws.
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
		/// Takes one of the EditorType values; null is sent as a null Java reference and left to
		/// the Java setter.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Type {
			[Register ("setType", "(Lcom/devexpress/editors/dataForm/protocols/EditorType;)V", "")]
			set {
				const string __id = "setType.(Lcom/devexpress/editors/dataForm/protocols/EditorType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object only gives access to Handle and does not change the
				// argument.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Booleans cross as JNI booleans with no other conversion; Visible and
		/// ReserveBottomTextLine below behave the same.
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

		public unsafe bool Visible {
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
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

		/// <summary>
		/// CommitMode and ValidationMode both take a CommitMode value, so the same three values,
		/// Manual, LostFocus and Input, serve for both.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode CommitMode {
			[Register ("setCommitMode", "(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V", "")]
			set {
				const string __id = "setCommitMode.(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode ValidationMode {
			[Register ("setValidationMode", "(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V", "")]
			set {
				const string __id = "setValidationMode.(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// RowItemIndex and RowSpan pass plain ints with no range check in managed code, so a
		/// negative value reaches Java unchanged.
		/// </summary>
		public unsafe int RowItemIndex {
			[Register ("setRowItemIndex", "(I)V", "")]
			set {
				const string __id = "setRowItemIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int RowSpan {
			[Register ("setRowSpan", "(I)V", "")]
			set {
				const string __id = "setRowSpan.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same temporary-string handling as FieldName: created, passed, then released in finally.
		/// </summary>
		public unsafe string LabelText {
			[Register ("setLabelText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLabelText.(Ljava/lang/String;)V";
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

		public unsafe bool LabelVisible {
			[Register ("setLabelVisible", "(Z)V", "")]
			set {
				const string __id = "setLabelVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Any Drawable can be passed by handle; null becomes a null Java reference.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable LabelIcon {
			[Register ("setLabelIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setLabelIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes Left, Right or Top from EditorLabelPosition.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition LabelPosition {
			[Register ("setLabelPosition", "(Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;)V", "")]
			set {
				const string __id = "setLabelPosition.(Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes a LayoutAlignment wrapper; only its handle is sent, and EditorHorizontalAlignment
		/// below works the same way.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment LabelHorizontalAlignment {
			[Register ("setLabelHorizontalAlignment", "(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V", "")]
			set {
				const string __id = "setLabelHorizontalAlignment.(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment EditorHorizontalAlignment {
			[Register ("setEditorHorizontalAlignment", "(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V", "")]
			set {
				const string __id = "setEditorHorizontalAlignment.(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// LabelWidth and EditorWidth take a DXSize built with its public constructor, for example
		/// new DXSize(1f, 0, 200, true, false), and send its handle.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXSize LabelWidth {
			[Register ("setLabelWidth", "(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "")]
			set {
				const string __id = "setLabelWidth.(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXSize EditorWidth {
			[Register ("setEditorWidth", "(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "")]
			set {
				const string __id = "setEditorWidth.(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The indent int is passed as given, with no conversion here.
		/// </summary>
		public unsafe int LabelIndent {
			[Register ("setLabelIndent", "(I)V", "")]
			set {
				const string __id = "setLabelIndent.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// HelpText uses the same string handling, releasing its local reference in finally.
		/// </summary>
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

		/// <summary>
		/// Colors are plain ints passed unchanged, so a packed value such as
		/// unchecked((int)0xFFFF0000), which is -65536, reaches Java as that same int;
		/// LabelFontColor, HelperFontColor and ErrorFontColor work the same way.
		/// </summary>
		public unsafe int BackgroundColor {
			[Register ("setBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A method rather than a property because it sends four ints in one call, in the order
		/// left, top, right, bottom set by the (IIII)V signature; no unit conversion happens here.
		/// </summary>
		[Register ("setPadding", "(IIII)V", "")]
		public unsafe void SetPadding (int left, int top, int right, int bottom)
		{
			const string __id = "setPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Typeface objects pass by handle; BottomTextTypeface below is handled the same way.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface LabelTextTypeface {
			[Register ("setLabelTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setLabelTextTypeface.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The float is passed as a JNI float with no conversion, as is BottomTextSize.
		/// </summary>
		public unsafe float LabelTextSize {
			[Register ("setLabelTextSize", "(F)V", "")]
			set {
				const string __id = "setLabelTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Typeface BottomTextTypeface {
			[Register ("setBottomTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setBottomTextTypeface.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float BottomTextSize {
			[Register ("setBottomTextSize", "(F)V", "")]
			set {
				const string __id = "setBottomTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int LabelFontColor {
			[Register ("setLabelFontColor", "(I)V", "")]
			set {
				const string __id = "setLabelFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int HelperFontColor {
			[Register ("setHelperFontColor", "(I)V", "")]
			set {
				const string __id = "setHelperFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int ErrorFontColor {
			[Register ("setErrorFontColor", "(I)V", "")]
			set {
				const string __id = "setErrorFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Accepts any Java object, so managed code gets no compile-time check that the settings
		/// object suits the kind set through Type.
		/// </summary>
		public unsafe global::Java.Lang.Object TypeSpecificEditorSettings {
			[Register ("setTypeSpecificEditorSettings", "(Ljava/lang/Object;)V", "")]
			set {
				const string __id = "setTypeSpecificEditorSettings.(Ljava/lang/Object;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
