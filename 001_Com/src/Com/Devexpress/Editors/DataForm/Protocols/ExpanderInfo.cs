/*
 * Lets managed code create a Java expander-settings object from a name and then write header,
 * content, separator and collapse settings onto it. All members share one static peer-member table
 * that resolves the Java class and each method from its name-and-signature string. Every setter
 * invokes its Java method nonvirtually, so the implementation declared on this Java class runs
 * rather than a Java subclass override. The properties have only setters, so nothing written here
 * can be read back through this type. The constructor must bind a Java object before any setter is
 * used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/ExpanderInfo", DoNotGenerateAcw=true)]
	public class ExpanderInfo : Java.Lang.Object {
		/// <summary>
		/// Static, so the class lookup and every resolved method ID are shared by all instances.
		/// Each ID string below must match a method on this Java class exactly, or the call fails
		/// when it runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/ExpanderInfo", typeof (ExpanderInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This handle and the managed type below tell the runtime which Java class and which
		/// managed type this binding level maps to. The runtime uses them to tell a direct instance
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The ownership flag says whether the wrapper
		/// takes over the reference or leaves it with the caller.
		/// </summary>
		protected ExpanderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java object from a name. The string becomes a Java local reference and is
		/// passed as the only argument. StartCreateInstance creates the object for the runtime type
		/// given by GetType(), SetHandle binds this wrapper and takes over the returned local
		/// reference, and FinishCreateInstance completes construction.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ExpanderInfo (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			// A nonzero handle means a Java object is already bound, so the method returns instead
			// of creating a second one.
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_name = JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Freed only after FinishCreateInstance, because the constructor call still reads the
			// string.
			JNIEnv.DeleteLocalRef (native_name);
		}

		/// <summary>
		/// The value is turned into a Java string local reference for the call. The finally block
		/// frees that reference whether or not the Java setter throws.
		/// </summary>
		public unsafe string HeaderText {
			[Register ("setHeaderText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setHeaderText.(Ljava/lang/String;)V";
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

		public unsafe bool HeaderVisible {
			[Register ("setHeaderVisible", "(Z)V", "")]
			set {
				const string __id = "setHeaderVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Colors cross as raw ints with no conversion, so the caller passes the packed Android
		/// color value itself.
		/// </summary>
		public unsafe int HeaderBackgroundColor {
			[Register ("setHeaderBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setHeaderBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int ContentBackgroundColor {
			[Register ("setContentBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setContentBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int HeaderFontColor {
			[Register ("setHeaderFontColor", "(I)V", "")]
			set {
				const string __id = "setHeaderFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float HeaderFontSize {
			[Register ("setHeaderFontSize", "(F)V", "")]
			set {
				const string __id = "setHeaderFontSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A null typeface is sent as a null reference. Otherwise the wrapper's existing handle is
		/// passed, so there is no new reference to free afterwards.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface HeaderFont {
			[Register ("setHeaderFont", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setHeaderFont.(Landroid/graphics/Typeface;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The four ints fill the argument slots in left, top, right, bottom order to match the
		/// (IIII) signature. Swapping slots would send the values to other edges.
		/// </summary>
		[Register ("setHeaderPadding", "(IIII)V", "")]
		public unsafe void SetHeaderPadding (int left, int top, int right, int bottom)
		{
			const string __id = "setHeaderPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setContentPadding", "(IIII)V", "")]
		public unsafe void SetContentPadding (int left, int top, int right, int bottom)
		{
			const string __id = "setContentPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		public unsafe int EditorSpacing {
			[Register ("setEditorSpacing", "(I)V", "")]
			set {
				const string __id = "setEditorSpacing.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int SeparatorColor {
			[Register ("setSeparatorColor", "(I)V", "")]
			set {
				const string __id = "setSeparatorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int SeparatorThickness {
			[Register ("setSeparatorThickness", "(I)V", "")]
			set {
				const string __id = "setSeparatorThickness.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool LastRowSeparatorVisible {
			[Register ("setLastRowSeparatorVisible", "(Z)V", "")]
			set {
				const string __id = "setLastRowSeparatorVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool Collapsed {
			[Register ("setCollapsed", "(Z)V", "")]
			set {
				const string __id = "setCollapsed.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool Collapsable {
			[Register ("setCollapsable", "(Z)V", "")]
			set {
				const string __id = "setCollapsable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Only the view's Java handle is handed over; this wrapper keeps no managed reference to
		/// the view.
		/// </summary>
		public unsafe global::Android.Views.View CustomHeader {
			[Register ("setCustomHeader", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setCustomHeader.(Landroid/view/View;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
