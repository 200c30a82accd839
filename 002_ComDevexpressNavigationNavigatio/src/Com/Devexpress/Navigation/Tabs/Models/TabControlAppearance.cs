/*
 * Managed wrapper over a Java tab control appearance object, which is reached only through JNI and
 * never created from C#. Every member forwards to one Java method through the shared _members
 * table, identified by a "name.signature" string. HeaderItemAppearance is the only getter. All
 * other members are write-only setters, so values set from C# cannot be read back here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabs.Models {
	/// <summary>
	/// The look of a tab control's header panel, its selection indicator and (HeaderItemAppearance) its headers.
	/// </summary>
	[Register ("com/devexpress/navigation/tabs/models/TabControlAppearance", DoNotGenerateAcw=true)]
	public sealed class TabControlAppearance : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI path and caches method ids by their
		/// "name.signature" keys. That path and every __id below must match the Java side exactly,
		/// or the lookup fails when the member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/TabControlAppearance", typeof (TabControlAppearance));

		/// <summary>
		/// Together with ThresholdClass and ThresholdType, this tells the Java.Lang.Object base
		/// which Java class and which managed type this peer stands for.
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
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// over that JNI reference or leaves it to the caller.
		/// </summary>
		internal TabControlAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemAppearance HeaderItemAppearance {
			[Register ("getHeaderItemAppearance", "()Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;", "")]
			get {
				const string __id = "getHeaderItemAppearance.()Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;";
				// Passes null arguments because the Java getter takes none, and calls
				// nonvirtually, so the Java class's own implementation runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the returned wrapper, so it is not
				// released twice; GetObject may reuse an existing peer for the same Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe float HeaderPanelShadowHeight {
			[Register ("setHeaderPanelShadowHeight", "(F)V", "")]
			set {
				const string __id = "setHeaderPanelShadowHeight.(F)V";
				// The one argument slot lives on the stack for this call only; the "(F)V"
				// signature says a Java float goes in and nothing comes back.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float HeaderPanelItemSpacing {
			[Register ("setHeaderPanelItemSpacing", "(F)V", "")]
			set {
				const string __id = "setHeaderPanelItemSpacing.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float HeaderPanelIndent {
			[Register ("setHeaderPanelIndent", "(F)V", "")]
			set {
				const string __id = "setHeaderPanelIndent.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe float HeaderIndicatorHeight {
			[Register ("setHeaderIndicatorHeight", "(F)V", "")]
			set {
				const string __id = "setHeaderIndicatorHeight.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The color and radius setters pass a Java int ("(I)V") exactly as given; no conversion
		/// happens on the managed side.
		/// </summary>
		public unsafe int HeaderPanelShadowColorStart {
			[Register ("setHeaderPanelShadowColorStart", "(I)V", "")]
			set {
				const string __id = "setHeaderPanelShadowColorStart.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int HeaderPanelShadowRadius {
			[Register ("setHeaderPanelShadowRadius", "(I)V", "")]
			set {
				const string __id = "setHeaderPanelShadowRadius.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int HeaderPanelBackgroundColor {
			[Register ("setHeaderPanelBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setHeaderPanelBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int HeaderIndicatorColor {
			[Register ("setHeaderIndicatorColor", "(I)V", "")]
			set {
				const string __id = "setHeaderIndicatorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A C# bool goes to Java as a boolean ("(Z)V").
		/// </summary>
		public unsafe bool HeaderPanelShadowVisibility {
			[Register ("setHeaderPanelShadowVisibility", "(Z)V", "")]
			set {
				const string __id = "setHeaderPanelShadowVisibility.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool HeaderIndicatorVisibility {
			[Register ("setHeaderIndicatorVisibility", "(Z)V", "")]
			set {
				const string __id = "setHeaderIndicatorVisibility.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
