/*
 * Declares the bindable settings of the text editor for display formatting, input masking, and the
 * prefix and suffix texts (affixes) with their own indent, font and colors. Every property is a
 * BindableProperty created by BindingUtils with an explicit default and is paired with a CLR
 * wrapper that casts GetValue and forwards to SetValue. This is what lets these values take part
 * in data binding and styles. The class holds settings only and contains no logic that reads them.
 */
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public class TextEdit : TextEditBase {
        /// <summary>
        /// The string settings DisplayFormat, Mask, Suffix and Prefix default to string.Empty
        /// rather than null. Code reading an unset value therefore gets an empty string and never a
        /// null.
        /// </summary>
        public static readonly BindableProperty DisplayFormatProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(t => t.DisplayFormat, string.Empty);
        public static readonly BindableProperty MaskProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(t => t.Mask, string.Empty);
        /// <summary>
        /// The placeholder character defaults to an underscore.
        /// </summary>
        public static readonly BindableProperty MaskPlaceholderCharProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, char>(t => t.MaskPlaceholderChar, '_');
        public static readonly BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(t => t.Suffix, string.Empty);
        public static readonly BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(t => t.Prefix, string.Empty);
        /// <summary>
        /// The indent defaults to an explicit 0.0, while the font size below uses default(double),
        /// which is also 0.0. The font family defaults to null, unlike the empty-string defaults
        /// above.
        /// </summary>
        public static readonly BindableProperty AffixIndentProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, double>(t => t.AffixIndent, 0.0);
        public static readonly BindableProperty AffixFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, FontAttributes>(t => t.AffixFontAttributes, FontAttributes.None);
        public static readonly BindableProperty AffixFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, double>(t => t.AffixFontSize, default(double));
        public static readonly BindableProperty AffixFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(t => t.AffixFontFamily, default(string));
        /// <summary>
        /// Both affix colors default to Color.Transparent rather than Color.Default.
        /// </summary>
        public static readonly BindableProperty AffixColorProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, Color>(t => t.AffixColor, Color.Transparent);
        public static readonly BindableProperty DisabledAffixColorProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, Color>(t => t.DisabledAffixColor, Color.Transparent);

        public string DisplayFormat {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
        public string Mask {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }
        public char MaskPlaceholderChar {
            get { return (char)GetValue(MaskPlaceholderCharProperty); }
            set { SetValue(MaskPlaceholderCharProperty, value); }
        }

        public string Suffix {
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }

        public string Prefix {
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }

        public double AffixIndent {
            get { return (double)GetValue(AffixIndentProperty); }
            set { SetValue(AffixIndentProperty, value); }
        }

        public FontAttributes AffixFontAttributes {
            get { return (FontAttributes)GetValue(AffixFontAttributesProperty); }
            set { SetValue(AffixFontAttributesProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML set AffixFontSize with named sizes such as Small or Large as
        /// well as with plain numbers.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double AffixFontSize {
            get { return (double)GetValue(AffixFontSizeProperty); }
            set { SetValue(AffixFontSizeProperty, value); }
        }

        public string AffixFontFamily {
            get { return (string)GetValue(AffixFontFamilyProperty); }
            set { SetValue(AffixFontFamilyProperty, value); }
        }

        public Color AffixColor {
            get { return (Color)GetValue(AffixColorProperty); }
            set { SetValue(AffixColorProperty, value); }
        }

        public Color DisabledAffixColor {
            get { return (Color)GetValue(DisabledAffixColorProperty); }
            set { SetValue(DisabledAffixColorProperty, value); }
        }
    }
}
