/*
 * Chooses which data form editor to use for a property, either from an EditorDataTypeAttribute
 * through a shared visitor or from the property's CLR type. GetPropertyType unwraps Nullable<T>,
 * so int? and int resolve to the same item. Resolve works on a PropertyInfo and returns an
 * EditorType value instead of a DataFormItem instance.
 */
using System;
using System.Reflection;
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm {
    class EditorTypeResolver {
        /// <summary>
        /// One static visitor instance is shared by all calls.
        /// </summary>
        static IDataFormItemVisitor visitor = new DataFormItemVisitor();

        public static DataFormItem ResolvePropertyItem(EditorDataTypeAttribute editorInfo) {
            // The "as" cast returns null when the visitor produces something that is not a
            // DataFormItem.
            return editorInfo.Accept(visitor) as DataFormItem;
        }

        public static Type GetPropertyType(Type originalType) {
            if(originalType == null) {
                return null;
            }
            var type = originalType;
            // Example: typeof(int?) becomes typeof(int), while typeof(int) and reference types
            // pass through unchanged.
            if(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                type = type.GetGenericArguments()[0];
            }
            return type;
        }

        public static DataFormItem ResolvePropertyItem(Type propertyType) {
            var type = GetPropertyType(propertyType);
            // Checked before the TypeCode switch because an enum reports the TypeCode of its
            // underlying integer and would otherwise get a numeric editor.
            if(type.IsEnum) {
                return new DataFormComboBoxItem();
            }
            // TimeSpan has TypeCode.Object and would otherwise fall to the custom item.
            if(type == typeof(TimeSpan)) {
                return new DataFormTimeItem();
            }
            switch(Type.GetTypeCode(type)) {
                case TypeCode.Char:
                case TypeCode.String:
                    return new DataFormTextItem();
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return new DataFormNumericItem();
                case TypeCode.DateTime:
                    return new DataFormDateItem();
                case TypeCode.Boolean:
                    return new DataFormSwitchItem();
                default:
                    return new DataFormCustomItem();
            }
        }

        /// <summary>
        /// Unlike ResolvePropertyItem, this does not unwrap Nullable or check for enums and
        /// TimeSpan. So int? maps through TypeCode.Object to Custom, and an enum maps through its
        /// underlying integer code to Numeric.
        /// </summary>
        public static EditorType Resolve(PropertyInfo propertyInfo) {
            var propertyType = propertyInfo.PropertyType;
            switch(Type.GetTypeCode(propertyType)) {
                case TypeCode.Char:
                case TypeCode.String:
                    return EditorType.Text;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return EditorType.Numeric;
                case TypeCode.DateTime:
                    return EditorType.Date;
                case TypeCode.Boolean:
                    return EditorType.Switch;
                default:
                    return EditorType.Custom;
            }
        }
    }
}
