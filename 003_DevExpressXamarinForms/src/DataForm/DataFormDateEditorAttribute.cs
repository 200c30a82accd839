/*
 * Date editor attribute whose bounds are written as strings in the attribute and read as DateTime
 * through IDataFormDateItemSettings; the stored values start at DataFormDateItem's MinDate and
 * MaxDate property defaults.
 */
using System;
using System.Globalization;
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormDateEditorAttribute : DataFormTextEditorAttributeBase, IDataFormDateItemSettings {
        DateTime minDate = (DateTime)DataFormDateItem.MinDateProperty.DefaultValue;
        DateTime maxDate = (DateTime)DataFormDateItem.MaxDateProperty.DefaultValue;
        public DataFormDateEditorAttribute() : base(EditorType.Date) { }
        public string DisplayFormat { get; set; }
        public string MinDate {
            // Written with the invariant culture, so the text read back can be parsed again by the
            // setter.
            get => minDate.ToString(CultureInfo.InvariantCulture);
            set {
                // Parsed with the invariant culture the getter writes, so a bound reads the same
                // in every culture. Unparsable text is ignored.
                if(DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    minDate = result;
            }
        }
        public string MaxDate {
            get => maxDate.ToString(CultureInfo.InvariantCulture);
            set {
                // As with MinDate, unparsable text leaves the previous bound in place, whether
                // that is the default or an earlier value.
                if(DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    maxDate = result;
            }
        }
        DateTime IDataFormDateItemSettings.MinDate => minDate;
        DateTime IDataFormDateItemSettings.MaxDate => maxDate;
        public override object Accept(IDataFormItemVisitor visitor) => visitor.Visit(this);
    }
}
