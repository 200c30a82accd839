/*
 * Wraps a Java data-form editor item so .NET code can create it and read or change its view,
 * container view, active and read-only flags, value, display-text provider and listener. Each
 * managed call is forwarded through the shared _members table to the Java method named by its JNI
 * signature string. Calls also run the other way: Java invokes the static n_ callbacks, whose
 * delegates the Get...Handler methods build once, and those callbacks call the matching virtual
 * property or Configure on the managed peer, so managed subclasses can override them. Object
 * arguments cross as raw handles, with null sent as IntPtr.Zero, and are kept alive until the Java
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItem", DoNotGenerateAcw=true)]
	public class DXDataFormEditorItem : global::Java.Lang.Object
	{
		/// <summary>
		/// One table shared by every instance, binding the Java class name to this managed type; it
		/// caches the Java class and looks up method IDs by the name-plus-signature keys used
		/// below, so each signature string must match the Java declaration exactly or the lookup
		/// fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItem", typeof (DXDataFormEditorItem));

		/// <summary>
		/// Handle of the Java class itself rather than of any instance, read from the shared table
		/// so every caller in the assembly sees the same class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's table, so base-class members resolve
		/// against this Java class and not a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class to the base class alongside ThresholdType below; both
		/// come from the same shared table, so they always describe the same class pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base class
		/// whether to take over javaReference or only reference it.
		/// </summary>
		protected DXDataFormEditorItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/constructor[@name='DXDataFormEditorItem' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe DXDataFormEditorItem (global::Android.Views.View view)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime is building this managed peer for a Java
			// object that already exists, so returning here avoids creating a second Java
			// instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// One argument slot per Java parameter, allocated on the stack and released when the
			// constructor returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null view is passed to Java as a null reference (IntPtr.Zero) rather than throwing
			// on the cast.
			__args [0] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Passing the runtime type means a managed subclass gets the Java class registered for
			// that subclass, not necessarily this one; the result is a local reference to the
			// allocated object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", ((object) this).GetType (), __args);
			// The handle is stored before the Java constructor runs so that any callback the
			// constructor makes into an overridden member can find this peer; TransferLocalRef
			// lets the wrapper take over and release the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above, with the same argument
			// slots.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			// The slots hold only the raw handle, so view must stay reachable until here or the
			// collector could release it while Java is still using the handle.
			GC.KeepAlive (view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/constructor[@name='DXDataFormEditorItem' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;)V", "")]
		public unsafe DXDataFormEditorItem (global::Android.Views.View view, global::Android.Views.View containerView)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Two slots: e.g. a null containerView with a non-null view sends the view's handle in
			// slot 0 and IntPtr.Zero in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((object) containerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) containerView).Handle);
			// The signature string must match the slot layout: two View references, void return.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/view/View;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/view/View;)V", this, __args);
			GC.KeepAlive (view);
			// Both references are kept alive for the same reason as in the one-argument
			// constructor.
			GC.KeepAlive (containerView);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/constructor[@name='DXDataFormEditorItem' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;Z)V", "")]
		public unsafe DXDataFormEditorItem (global::Android.Views.View view, global::Android.Views.View containerView, bool isActive)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as above when a Java-side object already owns this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((object) containerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) containerView).Handle);
			// The bool is copied into the slot by value, so unlike the references it needs no
			// GC.KeepAlive afterwards.
			__args [2] = new JniArgumentValue (isActive);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/view/View;Z)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/view/View;Z)V", this, __args);
			GC.KeepAlive (view);
			// Only the two object references are kept alive; isActive was copied.
			GC.KeepAlive (containerView);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/constructor[@name='DXDataFormEditorItem' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;ZZ)V", "")]
		public unsafe DXDataFormEditorItem (global::Android.Views.View view, global::Android.Views.View containerView, bool isActive, bool isReadOnly)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already-bound peers skip construction, as in the shorter overloads.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((object) containerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) containerView).Handle);
			__args [2] = new JniArgumentValue (isActive);
			// Slot 3 carries isReadOnly, the second boolean; the order must follow the Z Z in the
			// signature.
			__args [3] = new JniArgumentValue (isReadOnly);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/view/View;ZZ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/view/View;ZZ)V", this, __args);
			GC.KeepAlive (view);
			// isActive and isReadOnly are values, so only the two views need keeping alive.
			GC.KeepAlive (containerView);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/constructor[@name='DXDataFormEditorItem' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.devexpress.editors.dataForm.protocols.DXDataFormDisplayTextProvider']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;ZZLcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;)V", "")]
		public unsafe DXDataFormEditorItem (global::Android.Views.View view, global::Android.Views.View containerView, bool isActive, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider displayTextProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((object) containerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) containerView).Handle);
			__args [2] = new JniArgumentValue (isActive);
			__args [3] = new JniArgumentValue (isReadOnly);
			// The provider's handle goes in slot 4, or IntPtr.Zero when no provider is given.
			__args [4] = new JniArgumentValue ((object) displayTextProvider == null ? IntPtr.Zero : displayTextProvider.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/view/View;ZZLcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/view/View;ZZLcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;)V", this, __args);
			GC.KeepAlive (view);
			GC.KeepAlive (containerView);
			// The provider is kept alive with the views until the Java constructor has returned.
			GC.KeepAlive (displayTextProvider);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/constructor[@name='DXDataFormEditorItem' and count(parameter)=6 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.devexpress.editors.dataForm.protocols.DXDataFormDisplayTextProvider'] and parameter[6][@type='com.devexpress.editors.dataForm.protocols.DXDataFormEditorItemListener']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;ZZLcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;)V", "")]
		public unsafe DXDataFormEditorItem (global::Android.Views.View view, global::Android.Views.View containerView, bool isActive, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider displayTextProvider, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItemListener editorListener)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((object) containerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) containerView).Handle);
			__args [2] = new JniArgumentValue (isActive);
			__args [3] = new JniArgumentValue (isReadOnly);
			__args [4] = new JniArgumentValue ((object) displayTextProvider == null ? IntPtr.Zero : displayTextProvider.Handle);
			// The listener fills slot 5; null again becomes a Java null.
			__args [5] = new JniArgumentValue ((object) editorListener == null ? IntPtr.Zero : editorListener.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/view/View;ZZLcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/view/View;ZZLcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;)V", this, __args);
			GC.KeepAlive (view);
			GC.KeepAlive (containerView);
			GC.KeepAlive (displayTextProvider);
			// All four references passed in slots 0, 1, 4 and 5 are kept alive past the Java call.
			GC.KeepAlive (editorListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/constructor[@name='DXDataFormEditorItem' and count(parameter)=7 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.devexpress.editors.dataForm.protocols.DXDataFormDisplayTextProvider'] and parameter[6][@type='com.devexpress.editors.dataForm.protocols.DXDataFormEditorItemListener'] and parameter[7][@type='java.lang.Object']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;ZZLcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;Ljava/lang/Object;)V", "")]
		public unsafe DXDataFormEditorItem (global::Android.Views.View view, global::Android.Views.View containerView, bool isActive, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider displayTextProvider, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItemListener editorListener, global::Java.Lang.Object value)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((object) containerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) containerView).Handle);
			__args [2] = new JniArgumentValue (isActive);
			__args [3] = new JniArgumentValue (isReadOnly);
			__args [4] = new JniArgumentValue ((object) displayTextProvider == null ? IntPtr.Zero : displayTextProvider.Handle);
			__args [5] = new JniArgumentValue ((object) editorListener == null ? IntPtr.Zero : editorListener.Handle);
			// Slot 6 takes any Java object as the initial value; e.g. seven arguments give slots 0
			// to 6, with the two bools at 2 and 3.
			__args [6] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/view/View;ZZLcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;Ljava/lang/Object;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/view/View;ZZLcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;Ljava/lang/Object;)V", this, __args);
			GC.KeepAlive (view);
			GC.KeepAlive (containerView);
			GC.KeepAlive (displayTextProvider);
			GC.KeepAlive (editorListener);
			// Five references are kept alive here; the two booleans were copied.
			GC.KeepAlive (value);
		}

		/// <summary>
		/// Cached callback delegates for isActive and setActive; null until Java first asks for
		/// them.
		/// </summary>
		static Delegate cb_isActive;
		static Delegate cb_setActive_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the Active getter, so the runtime calls it when
		/// registering native methods; the delegate is built on first use and kept in the static
		/// field so the same instance stays referenced afterwards.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive;
		}

		/// <summary>
		/// Entered from Java when isActive is called on an object whose managed type overrides
		/// Active; it finds the managed peer and reads the property, which runs the override.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming this reference belongs to the JNI call, not to
			// the wrapper.
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Active;
		}

		/// <summary>
		/// Java-to-managed path for setActive; the boolean arrives already converted and is
		/// assigned to Active.
		/// </summary>
		static void n_SetActive_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Active = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Built once on first request and cached like the getter's delegate.
		/// </summary>
		static Delegate GetSetActive_ZHandler ()
		{
			if (cb_setActive_Z == null)
				cb_setActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActive_Z);
			return cb_setActive_Z;
		}

		/// <summary>
		/// Cached delegates for the container-view accessors, filled on first request.
		/// </summary>
		static Delegate cb_getContainerView;
		static Delegate cb_setContainerView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getContainerView callback delegate on first request and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetGetContainerViewHandler ()
		{
			if (cb_getContainerView == null)
				cb_getContainerView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContainerView);
			return cb_getContainerView;
		}

		/// <summary>
		/// Returns the managed ContainerView to Java; ToLocalJniHandle hands Java a new local
		/// reference, and a null view becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetContainerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContainerView);
		}

		/// <summary>
		/// Java-to-managed path for setContainerView.
		/// </summary>
		static void n_SetContainerView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed wrapper for the incoming view without taking ownership
			// of its reference; a zero handle yields null.
			global::Android.Views.View value = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContainerView = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds the setContainerView callback delegate once and reuses it.
		/// </summary>
		static Delegate GetSetContainerView_Landroid_view_View_Handler ()
		{
			if (cb_setContainerView_Landroid_view_View_ == null)
				cb_setContainerView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContainerView_Landroid_view_View_);
			return cb_setContainerView_Landroid_view_View_;
		}

		/// <summary>
		/// Cached delegates for the display-text provider accessors.
		/// </summary>
		static Delegate cb_getDisplayTextProvider;
		static Delegate cb_setDisplayTextProvider_Lcom_devexpress_editors_dataForm_protocols_DXDataFormDisplayTextProvider_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetDisplayTextProviderHandler ()
		{
			if (cb_getDisplayTextProvider == null)
				cb_getDisplayTextProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayTextProvider);
			return cb_getDisplayTextProvider;
		}

		/// <summary>
		/// Converts the managed provider into a fresh local reference for Java, or IntPtr.Zero when
		/// none is set.
		/// </summary>
		static IntPtr n_GetDisplayTextProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisplayTextProvider);
		}

		/// <summary>
		/// Receives the Java provider, wraps it without taking its reference and assigns it through
		/// the virtual property.
		/// </summary>
		static void n_SetDisplayTextProvider_Lcom_devexpress_editors_dataForm_protocols_DXDataFormDisplayTextProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider value = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.DisplayTextProvider = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetSetDisplayTextProvider_Lcom_devexpress_editors_dataForm_protocols_DXDataFormDisplayTextProvider_Handler ()
		{
			if (cb_setDisplayTextProvider_Lcom_devexpress_editors_dataForm_protocols_DXDataFormDisplayTextProvider_ == null)
				cb_setDisplayTextProvider_Lcom_devexpress_editors_dataForm_protocols_DXDataFormDisplayTextProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayTextProvider_Lcom_devexpress_editors_dataForm_protocols_DXDataFormDisplayTextProvider_);
			return cb_setDisplayTextProvider_Lcom_devexpress_editors_dataForm_protocols_DXDataFormDisplayTextProvider_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='getEditorListener' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='setEditorListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DXDataFormEditorItemListener']]"
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItemListener EditorListener {
			// The empty third Register argument means no callback is registered, and the property
			// is not virtual, so Java never calls back into managed code for it.
			[Register ("getEditorListener", "()Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;", "")]
			get {
				const string __id = "getEditorListener.()Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;";
		
				// Nonvirtual call: the Java implementation declared on this class always runs,
				// even when the Java object is a subclass; null is passed because there are no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItemListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditorListener", "(Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;)V", "")]
			set {
				const string __id = "setEditorListener.(Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null clears the listener on the Java side by passing IntPtr.Zero.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Kept alive until the nonvirtual Java call has used the handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegates for the read-only accessors, filled on first request.
		/// </summary>
		static Delegate cb_isReadOnly;
		static Delegate cb_setReadOnly_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by the ReadOnly getter's Register attribute; built once and cached.
		/// </summary>
		static Delegate GetIsReadOnlyHandler ()
		{
			if (cb_isReadOnly == null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
			return cb_isReadOnly;
		}

		/// <summary>
		/// Called from Java for isReadOnly on a managed subclass; returns the managed, possibly
		/// overridden, ReadOnly value.
		/// </summary>
		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadOnly;
		}

		/// <summary>
		/// Java-to-managed path for setReadOnly.
		/// </summary>
		static void n_SetReadOnly_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadOnly = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetSetReadOnly_ZHandler ()
		{
			if (cb_setReadOnly_Z == null)
				cb_setReadOnly_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReadOnly_Z);
			return cb_setReadOnly_Z;
		}

		/// <summary>
		/// Cached delegates for the value accessors.
		/// </summary>
		static Delegate cb_getValue;
		static Delegate cb_setValue_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Hands Java a new local reference to the managed Value, or IntPtr.Zero when it is null.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}

		/// <summary>
		/// Wraps the incoming Java object as a plain Java.Lang.Object without taking its reference
		/// before assigning Value.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Value = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Cached delegates for the editor-view accessors.
		/// </summary>
		static Delegate cb_getView;
		static Delegate cb_setView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// Same pattern as n_GetContainerView, for View.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.View);
		}

		/// <summary>
		/// Same pattern as n_SetContainerView_Landroid_view_View_, for View.
		/// </summary>
		static void n_SetView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View value = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.View = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetSetView_Landroid_view_View_Handler ()
		{
			if (cb_setView_Landroid_view_View_ == null)
				cb_setView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetView_Landroid_view_View_);
			return cb_setView_Landroid_view_View_;
		}

		/// <summary>
		/// Cached delegate for configure; it has no getter/setter pair, so only one field.
		/// </summary>
		static Delegate cb_configure_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named by Configure's Register attribute; built once and cached.
		/// </summary>
		static Delegate GetConfigure_Ljava_lang_Object_Handler ()
		{
			if (cb_configure_Ljava_lang_Object_ == null)
				cb_configure_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Configure_Ljava_lang_Object_);
			return cb_configure_Ljava_lang_Object_;
		}

		/// <summary>
		/// Called from Java for configure on a managed subclass; the settings object is wrapped
		/// without taking its reference and passed to the virtual Configure.
		/// </summary>
		static void n_Configure_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object settings = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_settings, JniHandleOwnership.DoNotTransfer);
			__this.Configure (settings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("configure", "(Ljava/lang/Object;)V", "GetConfigure_Ljava_lang_Object_Handler")]
		public virtual unsafe void Configure (global::Java.Lang.Object settings)
		{
			// The key combines the Java method name and JNI signature; it is used to look up and
			// cache the method ID in the shared table.
			const string __id = "configure.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) settings == null ? IntPtr.Zero : settings.Handle);
			// When this object's runtime type is exactly this class the call dispatches virtually
			// in Java; for a managed subclass it calls this class's Java method directly, so
			// base.Configure from an override reaches Java instead of looping back through
			// n_Configure_Ljava_lang_Object_.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// The settings handle stays valid until the Java call returns.
			GC.KeepAlive (settings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='isActive' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='setActive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool Active {
			// Connector names GetIsActiveHandler, which lets Java reach managed overrides of this
			// getter.
			[Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				const string __id = "isActive.()Z";
		
				// The Java boolean comes back as a bool directly, so there is no reference to
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Connector names GetSetActive_ZHandler for the setter path.
			[Register ("setActive", "(Z)V", "GetSetActive_ZHandler")]
			set {
				const string __id = "setActive.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Copied by value; no GC.KeepAlive needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='getContainerView' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='setContainerView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		public virtual unsafe global::Android.Views.View ContainerView {
			// Connector names GetGetContainerViewHandler so managed overrides are reachable from
			// Java.
			[Register ("getContainerView", "()Landroid/view/View;", "GetGetContainerViewHandler")]
			get {
				const string __id = "getContainerView.()Landroid/view/View;";
		
				// Virtual invocation with the same subclass rule as Configure.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is taken over by the wrapper; a null Java view
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContainerView", "(Landroid/view/View;)V", "GetSetContainerView_Landroid_view_View_Handler")]
			set {
				const string __id = "setContainerView.(Landroid/view/View;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches Handle; null sends IntPtr.Zero.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='getDisplayTextProvider' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='setDisplayTextProvider' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DXDataFormDisplayTextProvider']]"
		public virtual unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider DisplayTextProvider {
			// Connector names GetGetDisplayTextProviderHandler for managed overrides.
			[Register ("getDisplayTextProvider", "()Lcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;", "GetGetDisplayTextProviderHandler")]
			get {
				const string __id = "getDisplayTextProvider.()Lcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is wrapped as the provider type and its local reference
				// released by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDisplayTextProvider", "(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;)V", "GetSetDisplayTextProvider_Lcom_devexpress_editors_dataForm_protocols_DXDataFormDisplayTextProvider_Handler")]
			set {
				const string __id = "setDisplayTextProvider.(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Handle is read directly from the provider; null sends IntPtr.Zero.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Kept alive until the Java setter has used the handle.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='isReadOnly' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='setReadOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool ReadOnly {
			// Connector names GetIsReadOnlyHandler for managed overrides.
			[Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
			get {
				const string __id = "isReadOnly.()Z";
		
				// Virtual boolean call following the same subclass rule as Configure.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setReadOnly", "(Z)V", "GetSetReadOnly_ZHandler")]
			set {
				const string __id = "setReadOnly.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Copied by value, so nothing is kept alive afterwards.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='getValue' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public virtual unsafe global::Java.Lang.Object Value {
			// Connector names GetGetValueHandler for managed overrides.
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as a plain Java.Lang.Object; callers must cast to whatever
				// type the Java side stored.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setValue.(Ljava/lang/Object;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any Java object, or null as IntPtr.Zero, is accepted.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='getView' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormEditorItem']/method[@name='setView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		public virtual unsafe global::Android.Views.View View {
			// Connector names GetGetViewHandler for managed overrides.
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				const string __id = "getView.()Landroid/view/View;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setView", "(Landroid/view/View;)V", "GetSetView_Landroid_view_View_Handler")]
			set {
				const string __id = "setView.(Landroid/view/View;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The editor view is passed by handle, or IntPtr.Zero to clear it.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Kept alive until the Java setter has used the handle.
				GC.KeepAlive (value);
			}
		}
	}
}
