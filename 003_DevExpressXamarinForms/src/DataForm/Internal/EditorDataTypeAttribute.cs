/*
 * Base for single-use, non-inherited field or property attributes that carry an editor type. The
 * internal constructor limits subclasses to this assembly, and Accept hands the attribute to a
 * visitor.
 */
using System;

namespace DevExpress.XamarinForms.DataForm.Internal {
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public abstract class EditorDataTypeAttribute : Attribute {
        internal EditorType EditorType { get; }

        internal EditorDataTypeAttribute(EditorType editorType) {
            this.EditorType = editorType;
        }

        public abstract object Accept(IDataFormItemVisitor visitor);
    }
}
