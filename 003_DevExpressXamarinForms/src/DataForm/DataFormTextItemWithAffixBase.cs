using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm
{
    /// <summary>
    /// A base class for the Data Form item allowing users to input a single-line text and containing the prefix and suffix.
    /// </summary>
    public abstract class DataFormTextItemWithAffixBase : DataFormTextItemBase, IDataFormTextItemSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the DataFormTextItemWithAffixBase class.
        /// </summary>
        protected DataFormTextItemWithAffixBase() { }

        /// <summary>
        /// The base constructor runs first, so the label, placeholder and keyboard are already set
        /// before the prefix and suffix are copied from the same settings object.
        /// </summary>
        internal DataFormTextItemWithAffixBase(IDataFormTextItemSettingsWithAffix textItemSettigns) : base(textItemSettigns) {
            Suffix = textItemSettigns.Suffix;
            Prefix = textItemSettigns.Prefix;
        }
        /// <summary>
        /// Gets or sets the text appended after the text input control value.
        /// </summary>
        public string Suffix {
            // Goes through the bindable property rather than a field, so a bound or styled suffix
            // is returned here.
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text inserted before the text input control value.
        /// </summary>
        public string Prefix {
            // Goes through the bindable property rather than a field, so a bound or styled prefix
            // is returned here.
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }

        /// <summary>
        /// Identifies the Suffix bindable property.
        /// </summary>
        public static BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty<DataFormTextItem, string>(p => p.Suffix);
        /// <summary>
        /// Identifies the Prefix bindable property.
        /// </summary>
        public static BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty<DataFormTextItem, string>(p => p.Prefix);
    }
}
