// Stand-in for Java.Interop's peer interface and binding attribute (the host).
using System;

namespace Java.Interop {
    /// <summary>
    /// A managed peer of a Java object.
    /// </summary>
    public interface IJavaPeerable {
        JniObjectReference PeerReference { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JavaTypeParametersAttribute : Attribute {
        public JavaTypeParametersAttribute(string[] typeParameters) {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
