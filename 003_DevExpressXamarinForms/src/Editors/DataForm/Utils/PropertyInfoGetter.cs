/*
 * Resolves a property on a type from a name that may be a dotted path such as "Address.City". The
 * whole name is first looked up directly. If that fails, the name is split on dots and each
 * segment is looked up on the previous segment's property type; the result is the last
 * PropertyInfo found, or null.
 */
using System;
using System.Reflection;

namespace DevExpress.XamarinForms.Editors.DataForm.Utils {
    static class PropertyInfoGetter {
        public static PropertyInfo GetPropertyInfo(Type objectType, string fieldName) {
            // A null or empty name yields null before any reflection call.
            if (string.IsNullOrEmpty(fieldName))
                return null;
            PropertyInfo propInfo = GetSimplePropertyInfo(objectType: objectType, fieldName: fieldName);
            if (propInfo != null)
                return propInfo;
            return GetComplexPropertyInfo(objectType: objectType, fieldName: fieldName);
        }
        static PropertyInfo GetComplexPropertyInfo(Type objectType, string fieldName) {
            // RemoveEmptyEntries makes "A..B" resolve like "A.B"; a single segment returns null
            // because the direct lookup has already failed.
            var objectNames = fieldName.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (objectNames.Length <= 1)
                return null;
            PropertyInfo propInfo = null;
            Type propInfoType = objectType;
            foreach (var objectName in objectNames) {
                propInfo = GetSimplePropertyInfo(propInfoType, objectName);
                if (propInfo == null)
                    return null;
                propInfoType = propInfo.PropertyType;
            }
            return propInfo;
        }
        static PropertyInfo GetSimplePropertyInfo(Type objectType, string fieldName) {
            // GetProperty(string) searches public instance and static properties and throws
            // AmbiguousMatchException when more than one matches.
            return objectType.GetProperty(fieldName);
        }
    }
}
