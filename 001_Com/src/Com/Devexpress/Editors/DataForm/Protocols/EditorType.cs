/*
 * Gives managed code fourteen editor kinds as static properties, each reading a static field of
 * the Java class on every access. A kind reaches managed code as the argument Java passes to
 * DataFormEditorFactory.Create, and goes back to Java when managed code sets
 * DataFormEditorInfo.Type. Because the constructor is internal, managed code cannot make new kinds
 * and can only use the values these getters return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	/// <summary>
	/// The kind of editor the form asks its editor factory for.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/EditorType", DoNotGenerateAcw=true)]
	public sealed class EditorType : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all fourteen getters; it maps each field id to the static field on the Java
		/// class and names this managed type as the wrapper for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/EditorType", typeof (EditorType));

		/// <summary>
		/// Text, like every kind here, is fetched afresh on each access rather than stored in a
		/// managed field.
		/// </summary>
		[Register ("Text")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Text {
			get {
				// Each id is the field name, a dot, then the JNI signature of the field's type,
				// which for every value here is this same class.
				const string __id = "Text.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject wraps the handle as an EditorType and takes over the local reference
				// from the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Because nothing is cached, code that reads the same kind many times, such as inside a
		/// loop, makes a JNI field read each time.
		/// </summary>
		[Register ("Password")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Password {
			get {
				const string __id = "Password.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MultilineText")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType MultilineText {
			get {
				const string __id = "MultilineText.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Numeric, Currency and Percent are separate fields, so a factory that builds one editor
		/// for all three has to recognise each value on its own.
		/// </summary>
		[Register ("Numeric")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Numeric {
			get {
				const string __id = "Numeric.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Currency")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Currency {
			get {
				const string __id = "Currency.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Percent")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Percent {
			get {
				const string __id = "Percent.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Mask")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Mask {
			get {
				const string __id = "Mask.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Date")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Date {
			get {
				const string __id = "Date.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Time")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Time {
			get {
				const string __id = "Time.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Inside EditorType an unqualified DateTime names this property, not System.DateTime, so
		/// code added to this class must write System.DateTime for the .NET type.
		/// </summary>
		[Register ("DateTime")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType DateTime {
			get {
				const string __id = "DateTime.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Switch is an ordinary property name here, distinct from the lowercase C# keyword, and is
		/// read as EditorType.Switch like any other kind.
		/// </summary>
		[Register ("Switch")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Switch {
			get {
				const string __id = "Switch.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Checkbox")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Checkbox {
			get {
				const string __id = "Checkbox.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Picker")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Picker {
			get {
				const string __id = "Picker.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Custom is the last of the fourteen kinds; this class offers nothing beyond the value
		/// itself to tell a factory which editor to build for it.
		/// </summary>
		[Register ("Custom")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Custom {
			get {
				const string __id = "Custom.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the shared members object, so the runtime uses this class's field and method
		/// lookups for every EditorType instance.
		/// </summary>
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
		/// Internal, so outside this assembly EditorType values only come from the getters above or
		/// from objects Java passes in.
		/// </summary>
		internal EditorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
