/*
 * Lets managed code call a Java object that implements the data-form provider interface, by
 * forwarding each property and method to the matching Java method through JNI. Every member
 * follows the same path. It builds a "name.signature" key, packs the arguments into a
 * stack-allocated JniArgumentValue array in Java parameter order, calls an abstract invoker on the
 * shared _members table, then wraps the result as a managed object, list or string, or returns the
 * bool directly. Group and editor ids pass through unchanged, and the class keeps no state beyond
 * the static member table and the Java handle held by its base.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']"
	[Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", DoNotGenerateAcw=true)]
	internal class DXDataFormDataProviderInvoker : global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider {

		/// <summary>
		/// One table shared by all instances and keyed by the Java interface name. It resolves Java
		/// methods by the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", typeof (DXDataFormDataProviderInvoker));

		/// <summary>
		/// Returns the static table, so the base peer code and the calls below resolve methods
		/// against the Java interface.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in the member table.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base how to treat the
		/// incoming JNI reference, so callers must pass the ownership that matches how they got the
		/// handle.
		/// </summary>
		public DXDataFormDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getGroups' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo> Groups {
			// In the JNI signature "()Ljava/util/List;", the empty parentheses mean no arguments
			// and the rest means a java.util.List result. It must match the Java getter exactly or
			// the method lookup fails.
			[Register ("getGroups", "()Ljava/util/List;", "GetGetGroupsHandler")]
			get {
				// The key joins the Java method name and its signature. Both parts are needed to
				// tell overloads apart, as with the two getEditorDisplayText forms below.
				const string __id = "getGroups.()Ljava/util/List;";
			try {
				// A null argument pointer fits the empty parameter list. The abstract invoker
				// dispatches virtually, so the Java object's own implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the list wrapper, which
				// then owns it. The list is read through JNI, not copied into a managed
				// collection.
				return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getEditor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getEditor", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "GetGetEditor_IIHandler")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo GetEditor (int groupId, int editorId)
		{
			// "(II)" marks two int parameters: groupId, then editorId.
			const string __id = "getEditor.(II)Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;";
			// stackalloc keeps the argument array on the stack for the call. Its length must equal
			// the number of Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order is Java parameter order. For GetEditor(2, 5), slot 0 holds 2 and slot 1
			// holds 5, which Java receives as its first and second int.
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as the editor info type and takes over
				// the local reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getEditorDisplayFormat' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getEditorDisplayFormat", "(II)Ljava/lang/String;", "GetGetEditorDisplayFormat_IIHandler")]
		public override unsafe string GetEditorDisplayFormat (int groupId, int editorId)
		{
			// Same int pair as GetEditor, but the result is a java.lang.String.
			const string __id = "getEditorDisplayFormat.(II)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetString converts the Java string to a managed string and, under
				// TransferLocalRef, releases the local reference. A null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getEditorDisplayText' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getEditorDisplayText", "(II)Ljava/lang/String;", "GetGetEditorDisplayText_IIHandler")]
		public override unsafe string GetEditorDisplayText (int groupId, int editorId)
		{
			// This two-argument overload's key differs from the three-argument one only in its
			// signature, which keeps the two apart in the member table.
			const string __id = "getEditorDisplayText.(II)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getEditorDisplayText' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("getEditorDisplayText", "(IILjava/lang/Object;)Ljava/lang/String;", "GetGetEditorDisplayText_IILjava_lang_Object_Handler")]
		public override unsafe string GetEditorDisplayText (int groupId, int editorId, global::Java.Lang.Object value)
		{
			// The extra Ljava/lang/Object; parameter passes a caller-supplied value along with the
			// two ids.
			const string __id = "getEditorDisplayText.(IILjava/lang/Object;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			// A null managed value becomes a zero handle, which Java receives as null. Otherwise
			// the wrapper's existing JNI handle is passed.
			__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so the handle
				// in slot 2 is not released by a collection mid-call.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getEditorValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getEditorValue", "(II)Ljava/lang/Object;", "GetGetEditorValue_IIHandler")]
		public override unsafe global::Java.Lang.Object GetEditorValue (int groupId, int editorId)
		{
			// The result is typed only as java.lang.Object, so callers must cast or convert it
			// themselves.
			const string __id = "getEditorValue.(II)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returned as a general Java.Lang.Object wrapper that owns the local reference. A
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getEditors' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEditors", "(I)Ljava/util/List;", "GetGetEditors_IHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo> GetEditors (int groupId)
		{
			// Takes a single int parameter: only the group id is passed to list that group's
			// editors.
			const string __id = "getEditors.(I)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Uses the same list wrapping as Groups, here over the editor info entries of the
				// given group.
				return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getErrorForEditor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getErrorForEditor", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "GetGetErrorForEditor_IIHandler")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError GetErrorForEditor (int groupId, int editorId)
		{
			// Returns the validation error class for one editor, addressed by the same group and
			// editor id pair.
			const string __id = "getErrorForEditor.(II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Ownership of the local reference passes to the new wrapper. A null Java result
				// maps to null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getGroup", "(I)Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;", "GetGetGroup_IHandler")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo GetGroup (int groupId)
		{
			// Looks up one group by id. The signature "(I)" takes one int and returns the expander
			// info type.
			const string __id = "getGroup.(I)Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the result as expander info, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='getPickerDataSource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getPickerDataSource", "(II)Ljava/util/List;", "GetGetPickerDataSource_IIHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object> GetPickerDataSource (int groupId, int editorId)
		{
			// Returns a List of java.lang.Object items, so element types are left to the caller.
			const string __id = "getPickerDataSource.(II)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the Java list without copying it, so reads and writes go through JNI to
				// the Java list.
				return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='isLastElementInLine' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isLastElementInLine", "(II)Z", "GetIsLastElementInLine_IIHandler")]
		public override unsafe bool IsLastElementInLine (int groupId, int editorId)
		{
			// "Z" is the JNI code for a boolean result.
			const string __id = "isLastElementInLine.(II)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			try {
				// The boolean invoker returns a plain value, so there is no reference to wrap or
				// release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='isSourceUpdated' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isSourceUpdated", "(II)Z", "GetIsSourceUpdated_IIHandler")]
		public override unsafe bool IsSourceUpdated (int groupId, int editorId)
		{
			// Same (II)Z shape as IsLastElementInLine: two ints in, a boolean out.
			const string __id = "isSourceUpdated.(II)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			try {
				// The bool is returned as is, with no conversion step.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='postValue' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("postValue", "(Ljava/lang/Object;II)V", "GetPostValue_Ljava_lang_Object_IIHandler")]
		public override unsafe void PostValue (global::Java.Lang.Object value, int groupId, int editorId)
		{
			// Here the value comes first and the ids follow, the reverse of the three-argument
			// GetEditorDisplayText. The slots below follow this order, and the trailing "V" means
			// no result.
			const string __id = "postValue.(Ljava/lang/Object;II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null value is sent to Java as null through a zero handle.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			__args [1] = new JniArgumentValue (groupId);
			__args [2] = new JniArgumentValue (editorId);
			try {
				// The void invoker returns nothing, so there is no reference to wrap.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the value's wrapper alive until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/interface[@name='DXDataFormDataProvider']/method[@name='validateValue' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("validateValue", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "GetValidateValue_Ljava_lang_Object_IIHandler")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError ValidateValue (global::Java.Lang.Object value, int groupId, int editorId)
		{
			// Takes its parameters in the same order as PostValue, value first, but returns a
			// validation error object.
			const string __id = "validateValue.(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// As in PostValue, a null value becomes a zero handle, and the slot must stay first to
			// match the signature.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			__args [1] = new JniArgumentValue (groupId);
			__args [2] = new JniArgumentValue (editorId);
			try {
				// The returned reference is wrapped as a validation error, with ownership passed
				// to the wrapper. A null Java result gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the value's wrapper alive through the call for the same reason as in
				// PostValue.
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
