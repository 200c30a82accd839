/*
 * Adds display formatting, an input mask, and prefix and suffix text with their own styling to the
 * text editor base, forwarding each member to the Java TextEdit method of the same name through
 * _members. Each string setter turns its value into a Java string local reference that lasts for
 * one call and is released in a finally. Affix sizes use a unit together with a float, and
 * AffixTypeface and AffixTextSize can be read back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/TextEdit", DoNotGenerateAcw=true)]
	public class TextEdit : TextEditBase {
		/// <summary>
		/// Each class level has its own _members, so these __id lookups resolve against the
		/// TextEdit Java class and not the base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TextEdit", typeof (TextEdit));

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
		/// Wraps a Java instance that already exists and calls no Java constructor; it is protected
		/// so subclasses can pass it through.
		/// </summary>
		protected TextEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TextEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero Handle means the Java object already exists and this peer is being
			// activated, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// TextEdit is not sealed, so GetType() may be a managed subclass; in that case the
			// Java object is created for that subclass's Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.DisplayTextProvider DisplayTextProvider {
			[Register ("setDisplayTextProvider", "(Lcom/devexpress/editors/DisplayTextProvider;)V", "")]
			set {
				const string __id = "setDisplayTextProvider.(Lcom/devexpress/editors/DisplayTextProvider;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The provider is passed by its JNI handle; null sends a Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe string DisplayFormat {
			[Register ("setDisplayFormat", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setDisplayFormat.(Ljava/lang/String;)V";
				// The Java string is a local reference that the finally deletes, even when the
				// Java call throws; Mask, Prefix and Suffix below follow the same pattern.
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

		public unsafe string Mask {
			[Register ("setMask", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setMask.(Ljava/lang/String;)V";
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

		public unsafe char MaskPlaceholderChar {
			[Register ("setMaskPlaceholderChar", "(C)V", "")]
			set {
				const string __id = "setMaskPlaceholderChar.(C)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# char maps to a JNI char, which is one UTF-16 code unit, so a character
				// outside the Basic Multilingual Plane cannot be sent as the placeholder.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe string Prefix {
			[Register ("setPrefix", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPrefix.(Ljava/lang/String;)V";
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

		public unsafe string Suffix {
			[Register ("setSuffix", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSuffix.(Ljava/lang/String;)V";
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
		/// Unlike the other size setters, this one takes the value first and the unit second, in
		/// the order of the (FI)V signature. The array slots must follow that order, e.g.
		/// SetAffixIndent(4f, ComplexUnitType.Dip) sends (4.0f, 1).
		/// </summary>
		[Register ("setAffixIndent", "(FI)V", "")]
		public unsafe void SetAffixIndent (float value, [GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setAffixIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		public unsafe global::Android.Graphics.Typeface AffixTypeface {
			[Register ("getAffixTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getAffixTypeface.()Landroid/graphics/Typeface;";
				// TransferLocalRef hands ownership of the returned local reference to GetObject; a
				// Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAffixTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setAffixTypeface.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float AffixTextSize {
			[Register ("getAffixTextSize", "()F", "")]
			get {
				const string __id = "getAffixTextSize.()F";
				// AffixTextSize can only be read; it is set through SetAffixTextSize with a unit,
				// and no conversion happens on this side.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		[Register ("setAffixTextSize", "(IF)V", "")]
		public unsafe void SetAffixTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setAffixTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The colour int goes to Java unchanged; DisabledAffixColor below is a separate setter
		/// with the same form.
		/// </summary>
		public unsafe int AffixColor {
			[Register ("setAffixColor", "(I)V", "")]
			set {
				const string __id = "setAffixColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledAffixColor {
			[Register ("setDisabledAffixColor", "(I)V", "")]
			set {
				const string __id = "setDisabledAffixColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
