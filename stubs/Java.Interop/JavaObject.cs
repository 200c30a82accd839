// Stand-in for the Java virtual machine (the host): a Java object is an entry of this process's
// handle table. It keeps what bindings set on it (a setter's argument under its property, a field
// under its name, added listeners), the value of a Java string, boxed number, list or date, and its
// managed peer. A call keyed "name.signature" is answered from what was set; a call from the Java
// side on an object whose peer implements that method in managed code reaches the peer through the
// method's registered connector, as the JNI callbacks do.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {
    public sealed class JavaObject {
        static readonly Dictionary<IntPtr, JavaObject> objects = new Dictionary<IntPtr, JavaObject>();
        static readonly Dictionary<string, JavaObject> classes = new Dictionary<string, JavaObject>();
        static readonly List<string> methods = new List<string>();
        /// <summary>
        /// The native libraries' classes whose work the bridge does itself, by Java class name.
        /// </summary>
        static readonly Dictionary<string, JavaEmulation> emulations = new Dictionary<string, JavaEmulation> {
            { DataFormViewEmulation.ClassName, new DataFormViewEmulation() },
            { DataFormViewEmulation.EditorItemClassName, new DataFormViewEmulation.EditorItem() },
            { DataFormViewEmulation.EditorListenerClassName, new DataFormViewEmulation.EditorListener() },
            { TabControlEmulation.ClassName, new TabControlEmulation() },
            { TabControlEmulation.HeaderClassName, new TabControlEmulation.Header() },
            { TabControlEmulation.SizeClassName, new TabControlEmulation.Size() },
            { TabControlEmulation.ListenerClassName, new TabControlEmulation.ItemsChangedListener() },
            { DrawerViewEmulation.ClassName, new DrawerViewEmulation() },
            { DrawerViewEmulation.AdapterClassName, new DrawerViewEmulation.Adapter() },
            { DrawerViewEmulation.ListenerClassName, new DrawerViewEmulation.ContentChangedListener() },
            { SimpleButtonEmulation.ClassName, new SimpleButtonEmulation() }
        };
        static long lastHandle;

        IJavaPeerable peer;
        Type peerType;

        public IntPtr Handle { get; }
        public string ClassName { get; }
        /// <summary>
        /// The value of a Java string, boxed number, list or date; a class object's name.
        /// </summary>
        public object Value { get; }
        /// <summary>
        /// What was set on the object: primitives as themselves, references as JavaObject, the
        /// listeners added under one name as a list.
        /// </summary>
        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();

        JavaObject(string className, Type peerType, object value) {
            ClassName = className;
            this.peerType = peerType;
            Value = value;
            lock(objects) {
                Handle = new IntPtr(++lastHandle);
                objects.Add(Handle, this);
            }
        }

        public static JavaObject Get(IntPtr handle) {
            lock(objects)
                return handle == IntPtr.Zero ? null : objects[handle];
        }

        internal static IntPtr New(string className, Type peerType = null, object value = null) {
            return new JavaObject(className, peerType, value).Handle;
        }

        internal static IntPtr New(Type type) {
            return New(ClassOf(type));
        }

        internal static JavaObject Class(string name) {
            lock(classes) {
                if(!classes.TryGetValue(name, out JavaObject c))
                    classes.Add(name, c = new JavaObject("java/lang/Class", null, name));
                return c;
            }
        }

        /// <summary>
        /// The Java class a managed type stands for: the nearest registered one.
        /// </summary>
        static string ClassOf(Type type) {
            RegisterAttribute register;
            while((register = type.GetCustomAttribute<RegisterAttribute>(false)) == null)
                type = type.BaseType;
            return register.Name;
        }

        internal void Bind(IJavaPeerable value) {
            if(peer == null)
                peer = value;
            if(peerType == null)
                peerType = value.GetType();
        }

        internal void Unbind(IJavaPeerable value) {
            if(peer == value)
                peer = null;
        }

        /// <summary>
        /// The managed peer as T: the bound one, or a new one through the peer type's or T's
        /// (IntPtr, JniHandleOwnership) constructor, or T's Invoker.
        /// </summary>
        internal T Peer<T>() where T : class {
            if(peer is T result)
                return result;
            Type type = peerType != null && typeof(T).IsAssignableFrom(peerType) ? peerType : typeof(T);
            if(type.IsAbstract)
                type = type.Assembly.GetType(type.FullName + "Invoker", true);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { Handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        internal bool IsInstanceOf(string className) {
            for(Type type = peer?.GetType() ?? peerType; type != null; type = type.BaseType) {
                if(type.GetCustomAttribute<RegisterAttribute>(false)?.Name == className)
                    return true;
                foreach(Type face in type.GetInterfaces())
                    if(face.GetCustomAttribute<RegisterAttribute>(false)?.Name == className)
                        return true;
            }
            return ClassName == className;
        }

        /// <summary>
        /// A call made by a binding on the Java object: "setX" keeps its argument(s) under X,
        /// "getX"/"isX" answer the (first) one kept, "resetX" drops it, "addX"/"removeX"/"clearX" keep the
        /// list under X. A new text drops the selection, as it puts a text view's cursor at its start.
        /// </summary>
        internal object Invoke(string member, object[] args) {
            string name = member.Substring(0, member.IndexOf('.'));
            if(emulations.TryGetValue(ClassName, out JavaEmulation emulation) && emulation.Invoke(this, name, args, out object emulated))
                return emulated;
            lock(Fields) {
                string key;
                if(args.Length > 0 && (key = After(name, "set")) != null) {
                    Fields[key] = args.Length == 1 ? args[0] : args;
                    if(key == "Text")
                        Fields.Remove("Selection");
                } else if((key = After(name, "get")) != null || (key = After(name, "is")) != null) {
                    Fields.TryGetValue(key, out object value);
                    return value is object[] all ? all[0] : value;
                } else if(args.Length == 0 && (key = After(name, "reset")) != null)
                    Fields.Remove(key);
                else if(args.Length == 1 && (key = After(name, "add")) != null)
                    List(key).Add(args[0]);
                else if(args.Length == 1 && (key = After(name, "remove")) != null)
                    List(key).Remove(args[0]);
                else if(args.Length == 0 && (key = After(name, "clear")) != null)
                    List(key).Clear();
            }
            return null;
        }

        /// <summary>
        /// The Java constructor: an emulated class's keeps what its emulation needs; a view's keeps
        /// its context.
        /// </summary>
        internal void Construct(string signature, object[] args) {
            if(emulations.TryGetValue(ClassName, out JavaEmulation emulation) && emulation.Invoke(this, "<init>", args, out _))
                return;
            if(signature.StartsWith("(Landroid/content/Context;", StringComparison.Ordinal))
                lock(Fields)
                    Fields["Context"] = args[0];
        }

        List<object> List(string key) {
            if(!Fields.TryGetValue(key, out object list))
                Fields[key] = list = new List<object>();
            return (List<object>)list;
        }

        static string After(string name, string prefix) {
            return name.Length > prefix.Length && name.StartsWith(prefix, StringComparison.Ordinal) && char.IsUpper(name[prefix.Length]) ? name.Substring(prefix.Length) : null;
        }

        internal static IntPtr MethodId(string name, string signature) {
            lock(methods) {
                methods.Add(name + "." + signature);
                return new IntPtr(methods.Count);
            }
        }

        /// <summary>
        /// A call from the Java side: a managed peer whose type implements the method (one not
        /// bound with DoNotGenerateAcw) answers through the method's connector; otherwise the
        /// Java object itself answers.
        /// </summary>
        internal unsafe object CallFromJava(IntPtr methodId, JniArgumentValue* args) {
            string member;
            lock(methods)
                member = methods[(int)methodId - 1];
            return Call(member, Decode(member.Substring(member.IndexOf('.') + 1), args));
        }

        /// <summary>
        /// A call from the Java side with its arguments decoded: primitives as themselves,
        /// references as JavaObject.
        /// </summary>
        public object Call(string member, params object[] values) {
            MethodInfo connector = peer != null && peer.GetType().GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw != true
                ? Connector(peer.GetType(), member) : null;
            if(connector == null)
                return Invoke(member, values);
            var callback = (Delegate)connector.Invoke(null, null);
            var callArgs = new object[values.Length + 2];
            callArgs[0] = IntPtr.Zero;
            callArgs[1] = Handle;
            for(int i = 0; i < values.Length; i++)
                callArgs[i + 2] = values[i] is JavaObject o ? o.Handle : values[i] ?? IntPtr.Zero;
            object result = callback.DynamicInvoke(callArgs);
            return result is IntPtr handle ? Get(handle) : result;
        }

        static MethodInfo Connector(Type type, string member) {
            var types = new List<Type>();
            for(Type t = type; t != null; t = t.BaseType)
                types.Add(t);
            types.AddRange(type.GetInterfaces());
            foreach(Type t in types) {
                foreach(MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                    RegisterAttribute register = method.GetCustomAttribute<RegisterAttribute>(false);
                    if(register == null || string.IsNullOrEmpty(register.Connector) || register.Name + "." + register.Signature != member)
                        continue;
                    string[] parts = register.Connector.Split(new[] { ':' }, 2);
                    Type declaring = parts.Length == 1 ? t : Type.GetType(parts[1].Replace('/', '+'), true);
                    return declaring.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                }
            }
            return null;
        }

        /// <summary>
        /// The arguments of a call, read by its JNI signature: primitives as themselves,
        /// references as JavaObject.
        /// </summary>
        internal static unsafe object[] Decode(string signature, JniArgumentValue* args) {
            var values = new List<object>();
            for(int i = 1; signature[i] != ')'; i++) {
                JniArgumentValue arg = args[values.Count];
                switch(signature[i]) {
                    case 'Z': values.Add(arg.z); break;
                    case 'I': values.Add(arg.i); break;
                    case 'F': values.Add(arg.f); break;
                    case 'C': values.Add(arg.c); break;
                    default:
                        i = signature.IndexOf(';', i);
                        values.Add(Get(arg.l));
                        break;
                }
            }
            return values.ToArray();
        }
    }
}
