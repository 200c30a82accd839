/*
 * Makes a Java numeric editor with up, down and clear buttons usable from .NET. Every setter packs
 * its single argument into a stack-allocated JNI argument array. It then makes a nonvirtual call
 * to the Java setter, found by a name-plus-signature string through the shared static member
 * cache. A null object argument is sent as a null reference, and the alignment enum is sent as its
 * integer value. The three click events are built on the listener properties: the first handler
 * added creates an implementor and installs it as the Java listener, and removing the last handler
 * sets that listener back to null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/NumericEdit", DoNotGenerateAcw=true)]
	public sealed class NumericEdit : TextEdit {
		/// <summary>
		/// Per-type cache of the Java class and its method IDs. Every instance call looks up its
		/// Java method here by its __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/NumericEdit", typeof (NumericEdit));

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
		/// Wraps a Java object that already exists and does not create a new one.
		/// </summary>
		internal NumericEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NumericEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A handle that is already set means a Java instance exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			// Allocates the Java object and hands its local reference to SetHandle. Only then does
			// FinishCreateInstance run the Java constructor with the context.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// A method rather than a property. The flag goes to Java as a JNI boolean and is not kept
		/// on the managed side.
		/// </summary>
		[Register ("setSelectAllOnFocus", "(Z)V", "")]
		public unsafe void SetSelectAllOnFocus (bool value)
		{
			const string __id = "setSelectAllOnFocus.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Write-only, like every property in this class. The state lives only in the Java object
		/// and cannot be read back through this type.
		/// </summary>
		public unsafe bool UpImageEnabled {
			[Register ("setUpImageEnabled", "(Z)V", "")]
			set {
				const string __id = "setUpImageEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool DownImageEnabled {
			[Register ("setDownImageEnabled", "(Z)V", "")]
			set {
				const string __id = "setDownImageEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Each icon's visibility flag is sent separately, so the up and down icons can be shown or
		/// hidden independently.
		/// </summary>
		public unsafe bool UpIconVisible {
			[Register ("setUpIconVisible", "(Z)V", "")]
			set {
				const string __id = "setUpIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool DownIconVisible {
			[Register ("setDownIconVisible", "(Z)V", "")]
			set {
				const string __id = "setDownIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable UpIcon {
			[Register ("setUpIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setUpIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Drawable is sent as a null Java reference, not skipped.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable DownIcon {
			[Register ("setDownIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setDownIcon.(Landroid/graphics/drawable/Drawable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.UpDownIconAlignment UpDownIconAlignment {
			[Register ("setUpDownIconAlignment", "(I)V", "")]
			set {
				const string __id = "setUpDownIconAlignment.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum is cast to int to fit the (I)V signature, so Java receives each
				// member's numeric value.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The color is passed through as a raw 32-bit int with no conversion.
		/// </summary>
		public unsafe int UpIconColor {
			[Register ("setUpIconColor", "(I)V", "")]
			set {
				const string __id = "setUpIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Color for the disabled state, set separately from UpIconColor.
		/// </summary>
		public unsafe int DisabledUpIconColor {
			[Register ("setDisabledUpIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledUpIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DownIconColor {
			[Register ("setDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledDownIconColor {
			[Register ("setDisabledDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Views.View.IOnClickListener UpClickListener {
			[Register ("setUpClickListener", "(Landroid/view/View$OnClickListener;)V", "")]
			set {
				const string __id = "setUpClickListener.(Landroid/view/View$OnClickListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Setting this property directly replaces any listener installed by the UpClicked
				// event, because both go through the same Java setter.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Views.View.IOnClickListener DownClickListener {
			[Register ("setDownClickListener", "(Landroid/view/View$OnClickListener;)V", "")]
			set {
				const string __id = "setDownClickListener.(Landroid/view/View$OnClickListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Views.View.IOnClickListener ClearClickListener {
			[Register ("setClearClickListener", "(Landroid/view/View$OnClickListener;)V", "")]
			set {
				const string __id = "setClearClickListener.(Landroid/view/View$OnClickListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Holds the implementor weakly. Later add and remove calls use it to find the listener
		/// that the first add installed.
		/// </summary>
		WeakReference weak_implementor_UpClicked;
		public event EventHandler UpClicked {
			add {
				// On the first subscription, the factory builds an implementor with this view as
				// sender and the setter installs it as the Java up listener. Each subscription
				// then adds its handler to that implementor.
				EventHelper.AddEventHandler<global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnClickListenerImplementor> (
						ref weak_implementor_UpClicked,
						() => new global::Android.Views.View.IOnClickListenerImplementor (this),
						__v => UpClickListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler. Once __IsEmpty reports that none are left, the Java
				// listener is set to null, so clicks no longer reach managed code.
				EventHelper.RemoveEventHandler<global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnClickListenerImplementor> (
						ref weak_implementor_UpClicked,
						global::Android.Views.View.IOnClickListenerImplementor.__IsEmpty,
						__v => UpClickListener = null,
						__h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_DownClicked;
		public event EventHandler DownClicked {
			add {
				// Follows the UpClicked pattern, but installs the implementor through
				// DownClickListener.
				EventHelper.AddEventHandler<global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnClickListenerImplementor> (
						ref weak_implementor_DownClicked,
						() => new global::Android.Views.View.IOnClickListenerImplementor (this),
						__v => DownClickListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnClickListenerImplementor> (
						ref weak_implementor_DownClicked,
						global::Android.Views.View.IOnClickListenerImplementor.__IsEmpty,
						__v => DownClickListener = null,
						__h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_ClearClicked;
		public event EventHandler ClearClicked {
			add {
				// Follows the UpClicked pattern, but installs the implementor through
				// ClearClickListener.
				EventHelper.AddEventHandler<global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnClickListenerImplementor> (
						ref weak_implementor_ClearClicked,
						() => new global::Android.Views.View.IOnClickListenerImplementor (this),
						__v => ClearClickListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnClickListenerImplementor> (
						ref weak_implementor_ClearClicked,
						global::Android.Views.View.IOnClickListenerImplementor.__IsEmpty,
						__v => ClearClickListener = null,
						__h => __h.Handler -= value);
			}
		}
	}
}
