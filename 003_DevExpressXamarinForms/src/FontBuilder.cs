using Xamarin.Forms;

namespace DevExpress.XamarinForms {
    /// <summary>
    /// Builds the Font of a control's font properties: attributes, family and size (a size below
    /// zero is the default size). With none of them set the font is Font.Default.
    /// </summary>
    public static class FontBuilder {
        public static Font CreateFont(FontAttributes attributes, string family, double size) {
            if(attributes == FontAttributes.None && string.IsNullOrEmpty(family) && size < 0)
                return Font.Default;
            Font font = size < 0 ? Font.OfSize(family, NamedSize.Default) : Font.OfSize(family, size);
            return font.WithAttributes(attributes);
        }
    }
}
