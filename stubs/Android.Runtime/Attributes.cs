// Stand-in for Mono.Android's binding attributes (the host): the Java name, JNI signature and
// connector a binding registers for a type or member.
using System;

namespace Android.Runtime {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class RegisterAttribute : Attribute {
        public RegisterAttribute(string name) {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name) {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute {
    }
}
