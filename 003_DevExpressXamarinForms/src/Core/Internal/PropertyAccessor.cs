using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.XamarinForms.Editors.DataForm.Utils;

namespace DevExpress.XamarinForms.Core.Internal {
    /// <summary>
    /// Reads and writes one named property of objects of a given type.
    /// </summary>
    public abstract class PropertyAccessor {
        protected PropertyAccessor(Type objectType, string propertyName) {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
        public abstract Type PropertyType { get; }

        public abstract object GetValue(object obj);
        public abstract void SetValue(object obj, object value);
        public virtual T GetValueGeneric<T>(object obj) {
            return (T)GetValue(obj);
        }

        /// <summary>
        /// The name may be a dotted path such as "Address.City". Returns null when the type has no
        /// such public property; a given propertyInfo is used as the property itself.
        /// </summary>
        public static PropertyAccessor Create(Type objectType, string propertyName, PropertyInfo propertyInfo) {
            if(objectType == null || string.IsNullOrEmpty(propertyName))
                return null;
            var path = propertyInfo != null ? new[] { propertyInfo } : GetPath(objectType, propertyName);
            return path == null ? null : new ReflectionPropertyAccessor(objectType, propertyName, path);
        }

        static PropertyInfo[] GetPath(Type objectType, string propertyName) {
            PropertyInfo direct = PropertyInfoGetter.GetPropertyInfo(objectType, propertyName);
            if(direct == null)
                return null;
            if(direct.Name == propertyName)
                return new[] { direct };
            var path = new List<PropertyInfo>();
            Type type = objectType;
            foreach(var name in propertyName.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries)) {
                PropertyInfo info = PropertyInfoGetter.GetPropertyInfo(type, name);
                path.Add(info);
                type = info.PropertyType;
            }
            return path.ToArray();
        }
    }

    /// <summary>
    /// Follows the path one property at a time; a null object on the way reads as null and drops a
    /// write.
    /// </summary>
    class ReflectionPropertyAccessor : PropertyAccessor {
        readonly PropertyInfo[] path;

        public ReflectionPropertyAccessor(Type objectType, string propertyName, PropertyInfo[] path) : base(objectType, propertyName) {
            this.path = path;
        }

        public override Type PropertyType { get { return path[path.Length - 1].PropertyType; } }

        public override object GetValue(object obj) {
            foreach(var info in path) {
                if(obj == null)
                    return null;
                obj = info.GetValue(obj);
            }
            return obj;
        }

        public override void SetValue(object obj, object value) {
            for(int i = 0; i < path.Length - 1 && obj != null; i++)
                obj = path[i].GetValue(obj);
            if(obj != null)
                path[path.Length - 1].SetValue(obj, value);
        }
    }
}
