/*
 * Binds a Java abstract class so that a managed subclass can answer the Java data form's requests
 * for groups, editors, display text, values, picker items and validation results. Each abstract
 * member carries a Register attribute naming a connector method. The runtime calls that connector
 * to get a delegate, built once and cached in a static field. The delegate wraps a static callback
 * that finds the managed instance from the JNI handle, calls the abstract member, and turns the
 * result into a JNI local reference, a Java string or a boolean. Values enter through PostValue,
 * ValidateValue and one GetEditorDisplayText overload as Java objects. Group and editor ids are
 * passed through unchanged, so the subclass defines what they mean.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Devexpress.Editors.DataForm.Protocols;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	/// <summary>
	/// DoNotGenerateAcw=true stops an Android callable wrapper from being generated for this type,
	/// because the Java class it binds already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", DoNotGenerateAcw=true)]
	public abstract class DXDataFormDataProvider : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared peer information for the Java class name and this managed type; the class handle,
		/// the threshold properties and the default constructor all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", typeof (DXDataFormDataProvider));

		/// <summary>
		/// JNI handle of the bound Java class, taken from the shared peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The binding base class compares these threshold values with the runtime type to tell
		/// this bound type apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object; transfer states whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected DXDataFormDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DXDataFormDataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached, for example when the peer
			// is activated from the Java side, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than the bound type is passed, so a managed subclass gets a Java
			// object of its own peer class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can find this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

#pragma warning disable 109
		/// <summary>
		/// Cached delegate for getGroups; null until the connector first runs, then reused on later
		/// registrations.
		/// </summary>
		static Delegate cb_getGroups;
#pragma warning restore 109

		/// <summary>
		/// Connector named in the Register attribute on Groups; it wraps n_GetGroups in a delegate
		/// the first time and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetGroupsHandler ()
		{
			if (cb_getGroups == null)
				cb_getGroups = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGroups));
			return cb_getGroups;
		}

		/// <summary>
		/// Called from Java; DoNotTransfer leaves ownership of native__this with the caller, and
		/// the managed IList is turned into a new Java list local reference for the return value.
		/// </summary>
		static IntPtr n_GetGroups (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo>.ToLocalJniHandle (__this.Groups);
		}

		/// <summary>
		/// Implemented by the subclass to list every group; Java receives it as a java.util.List.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo> Groups {
			[global::Android.Runtime.Register ("getGroups", "()Ljava/util/List;", "GetGetGroupsHandler")]
			get;
		}

#pragma warning disable 109
		static Delegate cb_getEditor_II;
#pragma warning restore 109

		/// <summary>
		/// Connector for getEditor; it follows the same build-once, then reuse pattern as every
		/// other connector here.
		/// </summary>
		static Delegate GetGetEditor_IIHandler ()
		{
			if (cb_getEditor_II == null)
				cb_getEditor_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_GetEditor_II));
			return cb_getEditor_II;
		}

		/// <summary>
		/// Resolves the managed instance and returns the DataFormEditorInfo peer that the subclass
		/// selects for the pair of ids, as a new local reference.
		/// </summary>
		static IntPtr n_GetEditor_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEditor (groupId, editorId));
		}

		[global::Android.Runtime.Register ("getEditor", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "GetGetEditor_IIHandler")]
		public abstract global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo GetEditor (int groupId, int editorId);

#pragma warning disable 109
		static Delegate cb_getEditorDisplayFormat_II;
#pragma warning restore 109

		static Delegate GetGetEditorDisplayFormat_IIHandler ()
		{
			if (cb_getEditorDisplayFormat_II == null)
				cb_getEditorDisplayFormat_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_GetEditorDisplayFormat_II));
			return cb_getEditorDisplayFormat_II;
		}

		/// <summary>
		/// The managed string is copied into a new Java string whose local reference goes back to
		/// the caller.
		/// </summary>
		static IntPtr n_GetEditorDisplayFormat_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetEditorDisplayFormat (groupId, editorId));
		}

		/// <summary>
		/// Subclass returns the display format for the editor identified by the two ids.
		/// </summary>
		[global::Android.Runtime.Register ("getEditorDisplayFormat", "(II)Ljava/lang/String;", "GetGetEditorDisplayFormat_IIHandler")]
		public abstract string GetEditorDisplayFormat (int groupId, int editorId);

#pragma warning disable 109
		static Delegate cb_getEditorDisplayText_II;
#pragma warning restore 109

		static Delegate GetGetEditorDisplayText_IIHandler ()
		{
			if (cb_getEditorDisplayText_II == null)
				cb_getEditorDisplayText_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_GetEditorDisplayText_II));
			return cb_getEditorDisplayText_II;
		}

		/// <summary>
		/// Returns the subclass's display text as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetEditorDisplayText_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetEditorDisplayText (groupId, editorId));
		}

		[global::Android.Runtime.Register ("getEditorDisplayText", "(II)Ljava/lang/String;", "GetGetEditorDisplayText_IIHandler")]
		public abstract string GetEditorDisplayText (int groupId, int editorId);

#pragma warning disable 109
		static Delegate cb_getEditorDisplayText_IILjava_lang_Object_;
#pragma warning restore 109

		static Delegate GetGetEditorDisplayText_IILjava_lang_Object_Handler ()
		{
			if (cb_getEditorDisplayText_IILjava_lang_Object_ == null)
				cb_getEditorDisplayText_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIL_L (n_GetEditorDisplayText_IILjava_lang_Object_));
			return cb_getEditorDisplayText_IILjava_lang_Object_;
		}

		/// <summary>
		/// The extra value argument is wrapped as a Java.Lang.Object without taking ownership,
		/// because the Java caller still holds that reference.
		/// </summary>
		static IntPtr n_GetEditorDisplayText_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupId, int editorId, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetEditorDisplayText (groupId, editorId, value));
			return __ret;
		}

		/// <summary>
		/// Overload that takes a value and returns the text for that value, instead of the editor's
		/// current one.
		/// </summary>
		[global::Android.Runtime.Register ("getEditorDisplayText", "(IILjava/lang/Object;)Ljava/lang/String;", "GetGetEditorDisplayText_IILjava_lang_Object_Handler")]
		public abstract string GetEditorDisplayText (int groupId, int editorId, global::Java.Lang.Object value);

#pragma warning disable 109
		static Delegate cb_getEditorValue_II;
#pragma warning restore 109

		static Delegate GetGetEditorValue_IIHandler ()
		{
			if (cb_getEditorValue_II == null)
				cb_getEditorValue_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_GetEditorValue_II));
			return cb_getEditorValue_II;
		}

		/// <summary>
		/// The returned Java object is handed back as a new local reference, so Java gets the value
		/// exactly as the subclass returns it.
		/// </summary>
		static IntPtr n_GetEditorValue_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEditorValue (groupId, editorId));
		}

		[global::Android.Runtime.Register ("getEditorValue", "(II)Ljava/lang/Object;", "GetGetEditorValue_IIHandler")]
		public abstract global::Java.Lang.Object GetEditorValue (int groupId, int editorId);

#pragma warning disable 109
		static Delegate cb_getEditors_I;
#pragma warning restore 109

		static Delegate GetGetEditors_IHandler ()
		{
			if (cb_getEditors_I == null)
				cb_getEditors_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetEditors_I));
			return cb_getEditors_I;
		}

		/// <summary>
		/// Converts the subclass's editor list for one group into a Java list local reference.
		/// </summary>
		static IntPtr n_GetEditors_I (IntPtr jnienv, IntPtr native__this, int groupId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo>.ToLocalJniHandle (__this.GetEditors (groupId));
		}

		[global::Android.Runtime.Register ("getEditors", "(I)Ljava/util/List;", "GetGetEditors_IHandler")]
		public abstract global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo> GetEditors (int groupId);

#pragma warning disable 109
		static Delegate cb_getErrorForEditor_II;
#pragma warning restore 109

		static Delegate GetGetErrorForEditor_IIHandler ()
		{
			if (cb_getErrorForEditor_II == null)
				cb_getErrorForEditor_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_GetErrorForEditor_II));
			return cb_getErrorForEditor_II;
		}

		/// <summary>
		/// Returns the validation error object the subclass reports for one editor, as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetErrorForEditor_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetErrorForEditor (groupId, editorId));
		}

		[global::Android.Runtime.Register ("getErrorForEditor", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "GetGetErrorForEditor_IIHandler")]
		public abstract global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError GetErrorForEditor (int groupId, int editorId);

#pragma warning disable 109
		static Delegate cb_getGroup_I;
#pragma warning restore 109

		static Delegate GetGetGroup_IHandler ()
		{
			if (cb_getGroup_I == null)
				cb_getGroup_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetGroup_I));
			return cb_getGroup_I;
		}

		/// <summary>
		/// Returns the ExpanderInfo for a single group id, as a local reference.
		/// </summary>
		static IntPtr n_GetGroup_I (IntPtr jnienv, IntPtr native__this, int groupId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGroup (groupId));
		}

		[global::Android.Runtime.Register ("getGroup", "(I)Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;", "GetGetGroup_IHandler")]
		public abstract global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo GetGroup (int groupId);

#pragma warning disable 109
		static Delegate cb_getPickerDataSource_II;
#pragma warning restore 109

		static Delegate GetGetPickerDataSource_IIHandler ()
		{
			if (cb_getPickerDataSource_II == null)
				cb_getPickerDataSource_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_GetPickerDataSource_II));
			return cb_getPickerDataSource_II;
		}

		/// <summary>
		/// The picker items are Java objects, so the list is converted element by element with
		/// JavaList of Java.Lang.Object.
		/// </summary>
		static IntPtr n_GetPickerDataSource_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (__this.GetPickerDataSource (groupId, editorId));
		}

		[global::Android.Runtime.Register ("getPickerDataSource", "(II)Ljava/util/List;", "GetGetPickerDataSource_IIHandler")]
		public abstract global::System.Collections.Generic.IList<global::Java.Lang.Object> GetPickerDataSource (int groupId, int editorId);

#pragma warning disable 109
		static Delegate cb_isLastElementInLine_II;
#pragma warning restore 109

		static Delegate GetIsLastElementInLine_IIHandler ()
		{
			if (cb_isLastElementInLine_II == null)
				cb_isLastElementInLine_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_Z (n_IsLastElementInLine_II));
			return cb_isLastElementInLine_II;
		}

		/// <summary>
		/// The boolean from the subclass is returned directly, with no handle conversion.
		/// </summary>
		static bool n_IsLastElementInLine_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLastElementInLine (groupId, editorId);
		}

		/// <summary>
		/// Subclass reports whether this editor ends its row in the layout.
		/// </summary>
		[global::Android.Runtime.Register ("isLastElementInLine", "(II)Z", "GetIsLastElementInLine_IIHandler")]
		public abstract bool IsLastElementInLine (int groupId, int editorId);

#pragma warning disable 109
		static Delegate cb_isSourceUpdated_II;
#pragma warning restore 109

		static Delegate GetIsSourceUpdated_IIHandler ()
		{
			if (cb_isSourceUpdated_II == null)
				cb_isSourceUpdated_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_Z (n_IsSourceUpdated_II));
			return cb_isSourceUpdated_II;
		}

		/// <summary>
		/// Passes the subclass's answer for this editor straight back to Java as a boolean.
		/// </summary>
		static bool n_IsSourceUpdated_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSourceUpdated (groupId, editorId);
		}

		[global::Android.Runtime.Register ("isSourceUpdated", "(II)Z", "GetIsSourceUpdated_IIHandler")]
		public abstract bool IsSourceUpdated (int groupId, int editorId);

#pragma warning disable 109
		static Delegate cb_postValue_Ljava_lang_Object_II;
#pragma warning restore 109

		static Delegate GetPostValue_Ljava_lang_Object_IIHandler ()
		{
			if (cb_postValue_Ljava_lang_Object_II == null)
				cb_postValue_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_V (n_PostValue_Ljava_lang_Object_II));
			return cb_postValue_Ljava_lang_Object_II;
		}

		/// <summary>
		/// The value comes first here and the ids follow, matching the Java signature, whereas the
		/// GetEditorDisplayText overload takes the value last; the value is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_PostValue_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.PostValue (value, groupId, editorId);
		}

		[global::Android.Runtime.Register ("postValue", "(Ljava/lang/Object;II)V", "GetPostValue_Ljava_lang_Object_IIHandler")]
		public abstract void PostValue (global::Java.Lang.Object value, int groupId, int editorId);

#pragma warning disable 109
		static Delegate cb_validateValue_Ljava_lang_Object_II;
#pragma warning restore 109

		static Delegate GetValidateValue_Ljava_lang_Object_IIHandler ()
		{
			if (cb_validateValue_Ljava_lang_Object_II == null)
				cb_validateValue_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_L (n_ValidateValue_Ljava_lang_Object_II));
			return cb_validateValue_Ljava_lang_Object_II;
		}

		/// <summary>
		/// Wraps the incoming value, asks the subclass to check it, and returns the resulting
		/// DataFormValidationError as a local reference.
		/// </summary>
		static IntPtr n_ValidateValue_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ValidateValue (value, groupId, editorId));
			return __ret;
		}

		[global::Android.Runtime.Register ("validateValue", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "GetValidateValue_Ljava_lang_Object_IIHandler")]
		public abstract global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError ValidateValue (global::Java.Lang.Object value, int groupId, int editorId);
	}
}
