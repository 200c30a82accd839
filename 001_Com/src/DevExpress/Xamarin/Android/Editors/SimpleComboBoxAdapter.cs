/*
 * Lets a C# subclass supply the items for a Java combo box adapter. The subclass implements the
 * abstract members, and when Java calls getCount, getItem, getText and the others, static n_
 * callbacks find the managed peer and forward the call to those members. Each callback delegate is
 * built on first request by its Get...Handler method and then kept in a static field. The other
 * members go the opposite way and call Java methods on the same object to change item styling or
 * to report data changes. GetView goes both ways: Java calls into a managed override, and the base
 * implementation calls back into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/SimpleComboBoxAdapter", DoNotGenerateAcw=true)]
	public abstract class SimpleComboBoxAdapter : Java.Lang.Object {
		/// <summary>
		/// Every instance shares these cached Java class and method IDs; the __id strings are the
		/// lookup keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/SimpleComboBoxAdapter", typeof (SimpleComboBoxAdapter));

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
		protected SimpleComboBoxAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe SimpleComboBoxAdapter (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero Handle means the Java object already exists and this peer is being
			// activated, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// Because GetType() is passed in, StartCreateInstance creates the Java object for the
			// concrete managed subclass, and that is what lets Java's calls on the object reach
			// the overrides below.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// The delegate is kept in a static field, so one delegate serves every instance and stays
		/// reachable for as long as Java holds a pointer to it.
		/// </summary>
		static Delegate cb_GetCount;
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on Count, and
		/// registers the delegate it returns as the native code behind Java's getCount.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_GetCount == null)
				cb_GetCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_GetCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call, so the
			// lookup must neither take it over nor delete it.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}

		public abstract int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")] get;
		}

		static Delegate cb_GetItem_I;
		static Delegate GetGetItem_IHandler ()
		{
			if (cb_GetItem_I == null)
				cb_GetItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetItem_I);
			return cb_GetItem_I;
		}

		static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the item, and the JVM takes it as
			// the return value; a null item becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.GetItem (position));
		}

		[Register ("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
		public abstract global::Java.Lang.Object GetItem (int position);

		static Delegate cb_GetSourceItem_I;
		static Delegate GetGetSourceItem_IHandler ()
		{
			if (cb_GetSourceItem_I == null)
				cb_GetSourceItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetSourceItem_I);
			return cb_GetSourceItem_I;
		}

		static IntPtr n_GetSourceItem_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSourceItem (position));
		}

		[Register ("getSourceItem", "(I)Ljava/lang/Object;", "GetGetSourceItem_IHandler")]
		public abstract global::Java.Lang.Object GetSourceItem (int position);

		static Delegate cb_GetPosition_Ljava_lang_Object_;
		static Delegate GetGetPosition_Ljava_lang_Object_Handler ()
		{
			if (cb_GetPosition_Ljava_lang_Object_ == null)
				cb_GetPosition_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetPosition_Ljava_lang_Object_);
			return cb_GetPosition_Ljava_lang_Object_;
		}

		static int n_GetPosition_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item arrives as a raw handle and is wrapped as a plain Java.Lang.Object without
			// taking ownership, so GetPosition gets an existing managed peer if there is one; a
			// Java null arrives as null.
			return __this.GetPosition (global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer));
		}

		[Register ("getPosition", "(Ljava/lang/Object;)I", "GetGetPosition_Ljava_lang_Object_Handler")]
		public abstract int GetPosition (global::Java.Lang.Object item);

		static Delegate cb_GetSourcePosition_Ljava_lang_Object_;
		static Delegate GetGetSourcePosition_Ljava_lang_Object_Handler ()
		{
			if (cb_GetSourcePosition_Ljava_lang_Object_ == null)
				cb_GetSourcePosition_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSourcePosition_Ljava_lang_Object_);
			return cb_GetSourcePosition_Ljava_lang_Object_;
		}

		static int n_GetSourcePosition_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSourcePosition (global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer));
		}

		[Register ("getSourcePosition", "(Ljava/lang/Object;)I", "GetGetSourcePosition_Ljava_lang_Object_Handler")]
		public abstract int GetSourcePosition (global::Java.Lang.Object item);

		static Delegate cb_GetText_I;
		static Delegate GetGetText_IHandler ()
		{
			if (cb_GetText_I == null)
				cb_GetText_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetText_I);
			return cb_GetText_I;
		}

		static IntPtr n_GetText_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's getText returns a CharSequence, so the managed member is GetTextFormatted,
			// which returns ICharSequence; CharSequence.ToLocalJniHandle turns that result into a
			// local reference.
			return CharSequence.ToLocalJniHandle (__this.GetTextFormatted (position));
		}

		[Register ("getText", "(I)Ljava/lang/CharSequence;", "GetGetText_IHandler")]
		public abstract global::Java.Lang.ICharSequence GetTextFormatted (int position);

		static Delegate cb_GetView_ILandroid_view_View_Landroid_view_ViewGroup_;
		static Delegate GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_GetView_ILandroid_view_View_Landroid_view_ViewGroup_ == null)
				cb_GetView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_);
			return cb_GetView_ILandroid_view_View_Landroid_view_ViewGroup_;
		}

		static IntPtr n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_convertView, IntPtr native_parent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// convertView and parent are wrapped without taking ownership; a null convertView
			// arrives as null.
			var convertView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_convertView, JniHandleOwnership.DoNotTransfer);
			var parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetView (position, convertView, parent));
		}

		[Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetView (int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent)
		{
			const string __id = "getView.(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue ((convertView == null) ? IntPtr.Zero : convertView.Handle);
			__args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : parent.Handle);
			// InvokeVirtualObjectMethod makes a nonvirtual call when this object is a managed
			// subclass. As a result, an override that calls base.GetView reaches Java's
			// implementation and does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("createItemBackground", "()Landroid/graphics/drawable/Drawable;", "")]
		protected unsafe global::Android.Graphics.Drawables.Drawable CreateItemBackground ()
		{
			const string __id = "createItemBackground.()Landroid/graphics/drawable/Drawable;";
			// A subclass can call this protected, non-virtual method to get the drawable returned
			// by Java's createItemBackground; the reference is taken over with TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Both notify methods only forward the call to Java. Nothing on the managed side watches
		/// the data, so a subclass must call one of them itself when its data changes.
		/// </summary>
		[Register ("notifyDataSetChanged", "()V", "")]
		public unsafe void NotifyDataSetChanged ()
		{
			const string __id = "notifyDataSetChanged.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("notifyDataSetInvalidated", "()V", "")]
		public unsafe void NotifyDataSetInvalidated ()
		{
			const string __id = "notifyDataSetInvalidated.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		public unsafe int SelectedItemBackgroundColor {
			[Register ("setSelectedItemBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setSelectedItemBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Content.Res.ColorStateList ItemTextTint {
			[Register ("setItemTextTint", "(Landroid/content/res/ColorStateList;)V", "")]
			set {
				const string __id = "setItemTextTint.(Landroid/content/res/ColorStateList;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Typeface ItemTypeface {
			[Register ("setItemTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setItemTypeface.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes a boxed Java.Lang.Float, so null can be passed and reaches Java as a null
		/// reference. SetItemTextSize below calls a different Java overload that also carries a
		/// unit.
		/// </summary>
		public unsafe global::Java.Lang.Float ItemTextSize {
			[Register ("setItemTextSize", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setItemTextSize.(Ljava/lang/Float;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("setItemTextSize", "(IF)V", "")]
		public unsafe void SetItemTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setItemTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The slots follow (IFFFF)V: unit, start, top, end, bottom. These are start and end rather
		/// than left and right, unlike SimpleButton's SetPadding.
		/// </summary>
		[Register ("setItemPaddingRelative", "(IFFFF)V", "")]
		public unsafe void SetItemPaddingRelative ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
		{
			const string __id = "setItemPaddingRelative.(IFFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (start);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (end);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("resetItemPadding", "()V", "")]
		public unsafe void ResetItemPadding ()
		{
			const string __id = "resetItemPadding.()V";
			// Takes no arguments and only forwards the call; the padding it returns to is whatever
			// Java's resetItemPadding uses.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		public unsafe global::Android.Views.GravityFlags HorizontalTextAlignment {
			[Register ("setHorizontalTextAlignment", "(I)V", "")]
			set {
				const string __id = "setHorizontalTextAlignment.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// GravityFlags are sent as their int value, e.g. GravityFlags.Center as 17 (0x11).
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
