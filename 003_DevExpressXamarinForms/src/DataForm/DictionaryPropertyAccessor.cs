/*
 * Exposes one key of an IDictionary<string, object> through the PropertyAccessor interface, so a
 * dictionary entry can be handled like a property. The property type cannot be read from the
 * dictionary, so the caller passes it in.
 */
using System.Collections.Generic;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.DataForm {
    class DictionaryPropertyAccessor : PropertyAccessor {
        public DictionaryPropertyAccessor(string propertyName, System.Type propertyType) : base(typeof(IDictionary<string, object>), propertyName) {
            PropertyType = propertyType;
        }

        public override System.Type PropertyType { get; }

        public override object GetValue(object obj) {
            IDictionary<string, object> dictObject = obj as IDictionary<string, object>;
            object value;
            // Returns null both when obj is not a string-keyed dictionary and when the key is
            // missing, so callers cannot tell these cases apart from a stored null.
            if(dictObject != null && dictObject.TryGetValue(this.PropertyName, out value)) {
                return value;
            }
            return null;
        }
        public override T GetValueGeneric<T>(object obj) {
            IDictionary<string, object> dictObject = obj as IDictionary<string, object>;
            object value;
            if(dictObject != null && dictObject.TryGetValue(this.PropertyName, out value)) {
                // A plain cast, so the stored value must match T, for example an int stored under
                // an int accessor; otherwise it throws InvalidCastException.
                return (T)value;
            }
            return default(T);
        }
        public override void SetValue(object obj, object value) {
            IDictionary<string, object> dictObject = obj as IDictionary<string, object>;
            // Only updates keys that already exist; a missing key or an object that is not a
            // dictionary is ignored without any error.
            if(dictObject != null && dictObject.ContainsKey(this.PropertyName)) {
                dictObject[this.PropertyName] = value;
            }
        }
    }
}
