using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Compatibility.System.ComponentModel {
    /// <summary>
    /// The attributes of a component, as a typed list.
    /// </summary>
    public class AttributeCollection : ReadOnlyCollection<Attribute> {
        public AttributeCollection(IList<Attribute> attributes) : base(attributes) { }
    }

    public static class TypeDescriptor {
        /// <summary>
        /// The attributes of the component's type, through the platform's TypeDescriptor; null
        /// gives none.
        /// </summary>
        public static AttributeCollection GetAttributes(object component) {
            if(component == null)
                return new AttributeCollection(new Attribute[0]);
            return new AttributeCollection(global::System.ComponentModel.TypeDescriptor.GetAttributes(component).Cast<Attribute>().ToList());
        }
    }
}
