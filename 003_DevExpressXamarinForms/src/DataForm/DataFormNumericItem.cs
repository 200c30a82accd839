/*
 * Describes a numeric item that assumes a decimal property. The parameterless constructor selects
 * a numeric keyboard.
 */
using System;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormNumericItem : DataFormTextItemWithAffixBase, IDataFormNumericItemSettings {
        internal override EditorType EditorType { get { return EditorType.Numeric; } }

        public DataFormNumericItem() {
            // Only this constructor sets the keyboard; the settings constructor leaves it to the
            // base.
            Keyboard = global::Xamarin.Forms.Keyboard.Numeric;
        }
        internal DataFormNumericItem(IDataFormNumericItemSettings textItem) : base(textItem) {
        }

        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(decimal);
        }

        protected override string DefaultDisplayFormat {
            get {
                // The format follows the actual property type. A decimal gives "{0:g}", so 1.50
                // keeps its trailing zero. A float or double gives "{0:f2}", so 3.14159 shows as
                // 3.14. Any other type gets an empty format.
                Type propertyType = GetActualPropertyType();
                if(propertyType == typeof(decimal))
                    return "{0:g}";
                if(propertyType == typeof(float) || propertyType == typeof(double))
                    return "{0:f2}";
                return string.Empty;
            }
        }
    }
}
