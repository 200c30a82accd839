using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Picks the generator for a data object: dictionaries give an item per key, any other object
    /// (or null) an item per property.
    /// </summary>
    static class DataFormGeneratorProvider {
        public static IDataFormGenerator Get(object dataObject) {
            if(dataObject is IDictionary<string, object>)
                return new DynamicObjectDataFormGenerator();
            return new ObjectDataFormGenerator();
        }
    }
}
