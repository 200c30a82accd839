/*
 * Formats the native editor's shown text: when the text or the display format is null or empty,
 * the raw text is returned unchanged; otherwise the shared display text helper applies the format.
 */
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Utils;

namespace DevExpress.XamarinForms.Editors.Android {
	public class DisplayTextProvider : global::DevExpress.Xamarin.Android.Editors.DisplayTextProvider {
		public override string FormattedText {
			get {
				string text = Text;
				string displayFormat = DisplayFormat;
				if(string.IsNullOrEmpty(text) || string.IsNullOrEmpty(displayFormat))
					return text;
				return DisplayTextHelper.Instance.GetDisplayText(DisplayFormat, text);
			}
		}
	}
}
