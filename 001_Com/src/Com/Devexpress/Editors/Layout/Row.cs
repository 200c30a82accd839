/*
 * Binds a subclassable Java layout container whose measuring can be overridden from C#. Each
 * virtual member is paired with a connector and a static n_ method. When Java calls
 * getMeasuredHeight, getMeasuredWidth or measure on a managed subclass's peer, the cached delegate
 * runs the n_ method. That method resolves the managed Row and calls the virtual member, so the
 * override's behaviour and return value reach Java. Calls made from managed code go the other way,
 * through _members into the Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='Row']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/Row", DoNotGenerateAcw=true)]
	public class Row : global::Com.Devexpress.Editors.Layout.LayoutContainer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/Row", typeof (Row));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Protected, so only subclasses and the runtime can create a Row, and only by wrapping an
		/// existing Java instance.
		/// </summary>
		protected Row (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each callback delegate is created lazily by its connector and cached in a static field
		/// like this one, then reused for every registration.
		/// </summary>
		static Delegate cb_getMeasuredHeight;
#pragma warning disable 0169
		static Delegate GetGetMeasuredHeightHandler ()
		{
			if (cb_getMeasuredHeight == null)
				cb_getMeasuredHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMeasuredHeight);
			return cb_getMeasuredHeight;
		}

		/// <summary>
		/// Resolves the Row for Java's this handle without taking over the reference and returns
		/// the virtual property. A C# override's value is therefore what Java receives.
		/// </summary>
		static int n_GetMeasuredHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.Row __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.Row> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeasuredHeight;
		}
#pragma warning restore 0169

		static Delegate cb_getMeasuredWidth;
#pragma warning disable 0169
		static Delegate GetGetMeasuredWidthHandler ()
		{
			if (cb_getMeasuredWidth == null)
				cb_getMeasuredWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMeasuredWidth);
			return cb_getMeasuredWidth;
		}

		/// <summary>
		/// Same path as n_GetMeasuredHeight, for the width getter.
		/// </summary>
		static int n_GetMeasuredWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.Row __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.Row> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeasuredWidth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='Row']/method[@name='getMeasuredHeight' and count(parameter)=0]"
		public virtual unsafe int MeasuredHeight {
			[Register ("getMeasuredHeight", "()I", "GetGetMeasuredHeightHandler")] get {
				// When the instance is exactly a Row, this makes a virtual Java call. When a
				// managed subclass calls base.MeasuredHeight, it makes a nonvirtual call instead,
				// so Java's own implementation runs rather than looping back into the override.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasuredHeight.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='Row']/method[@name='getMeasuredWidth' and count(parameter)=0]"
		public virtual unsafe int MeasuredWidth {
			[Register ("getMeasuredWidth", "()I", "GetGetMeasuredWidthHandler")] get {
				// Follows the same virtual-or-base rule as MeasuredHeight.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasuredWidth.()I", this, null);
			}
		}

		static Delegate cb_measure_II;
#pragma warning disable 0169
		static Delegate GetMeasure_IIHandler ()
		{
			if (cb_measure_II == null)
				cb_measure_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Measure_II);
			return cb_measure_II;
		}

		static void n_Measure_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Com.Devexpress.Editors.Layout.Row __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.Row> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// width and height arrive as plain ints and are handed unchanged to the virtual
			// Measure, so a subclass override sees exactly what Java passed.
			__this.Measure (width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='Row']/method[@name='measure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("measure", "(II)V", "GetMeasure_IIHandler")]
		public virtual unsafe void Measure (int width, int height)
		{
			const string __id = "measure.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Width goes first, then height, matching (II). The same virtual-or-base rule as
			// MeasuredHeight keeps base.Measure from recursing into an override.
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
