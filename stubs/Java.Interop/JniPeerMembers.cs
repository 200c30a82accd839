// Stand-in for Java.Interop's member access (the host): a binding's calls, constructors and
// fields, keyed "name.signature", go to the Java object of the handle table (JavaObject), which
// answers them from what was set on it.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop {
    public class JniPeerMembers {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) {
            JniPeerType = new JniType(jniPeerTypeName);
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods();
            StaticMethods = new JniStaticMethods(JniPeerType);
            StaticFields = new JniStaticFields(jniPeerTypeName);
            InstanceFields = new JniInstanceFields();
        }

        public JniType JniPeerType { get; }
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }
        public JniInstanceFields InstanceFields { get; }

        static unsafe object Invoke(IntPtr target, string encodedMember, JniArgumentValue* parameters) {
            string signature = encodedMember.Substring(encodedMember.IndexOf('.') + 1);
            return JavaObject.Get(target).Invoke(encodedMember, JavaObject.Decode(signature, parameters));
        }

        static JniObjectReference Reference(object value) {
            return new JniObjectReference((value as JavaObject)?.Handle ?? IntPtr.Zero);
        }

        public sealed class JniInstanceMethods {
            internal JniInstanceMethods() {
            }

            /// <summary>
            /// The constructor signature and arguments are ignored here and the object is only
            /// made; its constructor runs later, in FinishCreateInstance. Java.Interop uses them to
            /// find and call the Java constructor.
            /// </summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) {
                return new JniObjectReference(JavaObject.New(declaringType));
            }

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) {
                JavaObject.Get(self.PeerReference.Handle).Construct(constructorSignature, JavaObject.Decode(constructorSignature, parameters));
            }

            unsafe object Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {
                return JniPeerMembers.Invoke(self.PeerReference.Handle, encodedMember, parameters);
            }

            /// <summary>
            /// Nonvirtual, virtual and abstract calls are sent alike here, to the member that
            /// encodedMember names on the object. In Java.Interop a nonvirtual call runs the
            /// declaring class's own method even where a subclass overrides it.
            /// </summary>
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);
            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);
            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);
            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters) is true;
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters) is true;
            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters) is true;
            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters) is int value ? value : 0;
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters) is int value ? value : 0;
            public unsafe float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters) is float value ? value : 0;
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Invoke(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Invoke(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Invoke(encodedMember, self, parameters));
        }

        /// <summary>
        /// Static members are kept on the Java class object.
        /// </summary>
        public sealed class JniStaticMethods {
            readonly JniType type;

            internal JniStaticMethods(JniType type) {
                this.type = type;
            }

            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) {
                return Reference(Invoke(type.PeerReference.Handle, encodedMember, parameters));
            }
        }

        /// <summary>
        /// Static fields are kept on the Java class object; an enum's constants are made the first
        /// time they are read, as the class's initialiser makes them.
        /// </summary>
        public sealed class JniStaticFields {
            readonly string className;

            internal JniStaticFields(string className) {
                this.className = className;
            }

            public JniObjectReference GetObjectValue(string encodedMember) {
                JavaObject type = JavaObject.Class(className);
                string name = encodedMember.Substring(0, encodedMember.IndexOf('.'));
                lock(type.Fields) {
                    if(!type.Fields.TryGetValue(name, out object value))
                        type.Fields[name] = value = JavaObject.Get(JavaObject.New(className, null, name));
                    return Reference(value);
                }
            }
        }

        public sealed class JniInstanceFields {
            internal JniInstanceFields() {
            }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) {
                JavaObject target = JavaObject.Get(self.PeerReference.Handle);
                target.Fields.TryGetValue(encodedMember.Substring(0, encodedMember.IndexOf('.')), out object value);
                return Reference(value);
            }

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) {
                JavaObject.Get(self.PeerReference.Handle).Fields[encodedMember.Substring(0, encodedMember.IndexOf('.'))] = JavaObject.Get(value.Handle);
            }
        }
    }

    /// <summary>
    /// A Java class: its class object in the handle table.
    /// </summary>
    public sealed class JniType {
        public JniType(string classname) {
            PeerReference = new JniObjectReference(JavaObject.Class(classname).Handle);
        }

        public JniObjectReference PeerReference { get; }
    }

    public enum JniObjectReferenceType {
        Invalid
    }

    public struct JniObjectReference {
        /// <summary>
        /// The reference type is ignored in this stub, unlike Java.Interop, which keeps it as the
        /// reference's Type.
        /// </summary>
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// One argument of a call; which field holds it is read from the call's signature.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this() {
            z = value;
        }

        public JniArgumentValue(int value) : this() {
            i = value;
        }

        public JniArgumentValue(float value) : this() {
            f = value;
        }

        public JniArgumentValue(char value) : this() {
            c = value;
        }

        public JniArgumentValue(IntPtr value) : this() {
            l = value;
        }
    }
}
