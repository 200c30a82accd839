/*
 * Forwards header colour, font, font size, padding and icon spacing settings from .NET to a Java
 * appearance object, and asks that object to drop a value it was given. Every property here is
 * write-only. Each setter packs its value into a one-slot JNI argument array on the stack and
 * calls the Java setter of the same name non-virtually, through the shared _members table. The
 * reset methods call parameterless Java methods the same way. There is no public constructor, so
 * callers get an instance already wrapped, for example from a header model's HeaderItemAppearance
 * getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabs.Models {
	/// <summary>
	/// Colours, font, padding and icon spacing of tab headers: the tab control's for all of them, a header's own
	/// for that header. A reset gives a header back the tab control's value.
	/// </summary>
	[Register ("com/devexpress/navigation/tabs/models/HeaderItemAppearance", DoNotGenerateAcw=true)]
	public sealed class HeaderItemAppearance : global::Java.Lang.Object {
		/// <summary>
		/// Method table for the Java class named in the string. Each call below passes a key made
		/// of the method name, a dot and the JNI signature, such as "setIconColor.(I)V" for a
		/// method that takes one int and returns void, and the table resolves that key to the Java
		/// method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/HeaderItemAppearance", typeof (HeaderItemAppearance));

		/// <summary>
		/// Gives the base class this same table, so its own JNI calls resolve against the same Java
		/// class as the members below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and managed type that the base class compares against when it
		/// dispatches calls; both come from the shared table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object the runtime already holds, such as one returned from a Java call;
		/// transfer says whether this wrapper takes over the reference passed in.
		/// </summary>
		internal HeaderItemAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int ItemHeaderColor {
			[Register ("setItemHeaderColor", "(I)V", "")]
			set {
				const string __id = "setItemHeaderColor.(I)V";
				// The one-slot argument array lives on the stack, so the setter allocates nothing
				// on the managed heap; the array is valid only until the setter returns.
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

		public unsafe int SelectedItemHeaderColor {
			[Register ("setSelectedItemHeaderColor", "(I)V", "")]
			set {
				const string __id = "setSelectedItemHeaderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int SelectedIconColor {
			[Register ("setSelectedIconColor", "(I)V", "")]
			set {
				const string __id = "setSelectedIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int SelectedItemHeaderBackgroundColor {
			[Register ("setSelectedItemHeaderBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setSelectedItemHeaderBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Typeface ItemHeaderFont {
			[Register ("setItemHeaderFont", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setItemHeaderFont.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null font becomes a zero handle, which Java receives as null; otherwise the
				// handle of the wrapper's Java object is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps the managed font wrapper reachable until the Java call has finished, so a
				// collection during the call cannot release the handle passed above.
				GC.KeepAlive (value);
			}
		}

		public unsafe float ItemHeaderFontSize {
			[Register ("setItemHeaderFontSize", "(F)V", "")]
			set {
				const string __id = "setItemHeaderFontSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float goes over as a Java float (the F in the signature), with no unit
				// conversion on this side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.Padding ItemHeaderPadding {
			[Register ("setItemHeaderPadding", "(Lcom/devexpress/navigation/tabs/models/Padding;)V", "")]
			set {
				const string __id = "setItemHeaderPadding.(Lcom/devexpress/navigation/tabs/models/Padding;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same rule as the font: a null padding reaches Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public unsafe float ItemHeaderIconSpacing {
			[Register ("setItemHeaderIconSpacing", "(F)V", "")]
			set {
				const string __id = "setItemHeaderIconSpacing.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("resetItemHeaderColor", "()V", "")]
		public unsafe void ResetItemHeaderColor ()
		{
			const string __id = "resetItemHeaderColor.()V";
			// The Java method takes no arguments, so null is passed instead of an argument array;
			// each reset below works the same way.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("resetIconColor", "()V", "")]
		public unsafe void ResetIconColor ()
		{
			const string __id = "resetIconColor.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("resetSelectedItemHeaderColor", "()V", "")]
		public unsafe void ResetSelectedItemHeaderColor ()
		{
			const string __id = "resetSelectedItemHeaderColor.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("resetSelectedIconColor", "()V", "")]
		public unsafe void ResetSelectedIconColor ()
		{
			const string __id = "resetSelectedIconColor.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("resetSelectedItemHeaderBackgroundColor", "()V", "")]
		public unsafe void ResetSelectedItemHeaderBackgroundColor ()
		{
			const string __id = "resetSelectedItemHeaderBackgroundColor.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("resetItemHeaderFont", "()V", "")]
		public unsafe void ResetItemHeaderFont ()
		{
			const string __id = "resetItemHeaderFont.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("resetItemHeaderFontSize", "()V", "")]
		public unsafe void ResetItemHeaderFontSize ()
		{
			const string __id = "resetItemHeaderFontSize.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("resetItemHeaderIconSpacing", "()V", "")]
		public unsafe void ResetItemHeaderIconSpacing ()
		{
			const string __id = "resetItemHeaderIconSpacing.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}
