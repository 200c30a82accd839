/*
 * Renders the Forms text editor with the native text control and adds display format, input mask,
 * prefix and suffix affixes, and the affix font, indent and colors. The native control gets a
 * display text provider, which formats its shown text. After a format, mask or placeholder change,
 * the shown text is re-read from the native control. Affix changes that can change the control's
 * size ask the element to re-measure.
 */
using System.ComponentModel;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.Xamarin.Android.Editors;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
	class TextEditRenderer : TextEditRendererBase<TextEdit, global::DevExpress.Xamarin.Android.Editors.TextEdit, ITextEditBaseController> {
		/// <summary>
		/// Zero means the control's own affix typeface and size have not been captured yet.
		/// </summary>
		float defaultAffixFontTextSize;
		Typeface defaultAffixTextTypeface;
		public TextEditRenderer(Context context) : base(context) {
		}
		protected override global::DevExpress.Xamarin.Android.Editors.TextEdit CreateNativeControl() {
			var control = new global::DevExpress.Xamarin.Android.Editors.TextEdit(Context);
			control.DisplayTextProvider = new Android.DisplayTextProvider();
			return control;
		}
		protected override void OnElementChanged(global::Xamarin.Forms.Platform.Android.ElementChangedEventArgs<TextEdit> e) {
			// Reset on the first element, so the defaults are captured again from this renderer's
			// control.
			if(e.OldElement == null)
				defaultAffixFontTextSize = 0;
			base.OnElementChanged(e);
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				// Each of these changes can alter the shown text, so it is taken from the native
				// control afterwards.
				case "DisplayFormat": UpdateDisplayFormat(); SetDisplayTextFromNative(); break;
				case "Mask": UpdateMask(); SetDisplayTextFromNative(); break;
				case "MaskPlaceholderChar": UpdateMaskPlaceholderChar(); SetDisplayTextFromNative(); break;
				case "Prefix": UpdatePrefix(); break;
				case "Suffix": UpdateSuffix(); break;
				case "AffixIndent": UpdateAffixIndent(); break;
				case "AffixFontAttributes":
				case "AffixFontSize":
				case "AffixFontFamily":
					UpdateAffixFont();
					break;
				case "AffixColor": UpdateAffixColor(); break;
				case "DisabledAffixColor": UpdateDisabledAffixColor(); break;
				default: base.OnElementPropertyChanged(sender, e); break;
			}
		}
		protected override void UpdateAll() {
			base.UpdateAll();
			UpdateDisplayFormat();
			UpdateMask();
			UpdateMaskPlaceholderChar();
			UpdatePrefix();
			UpdateSuffix();
			UpdateAffixIndent();
			UpdateAffixFont();
			UpdateAffixColor();
			UpdateDisabledAffixColor();
		}
		void UpdateMask() {
			Control.Mask = Element.Mask;
		}
		void UpdateMaskPlaceholderChar() {
			Control.MaskPlaceholderChar = Element.MaskPlaceholderChar;
		}
		void UpdateDisplayFormat() {
			Control.DisplayFormat = Element.DisplayFormat;
		}
		void UpdateAffixFont() {
			global::Xamarin.Forms.Font font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.AffixFontSize);
			// While no custom affix font has ever been applied, a default font needs no work.
			if(font == global::Xamarin.Forms.Font.Default && defaultAffixFontTextSize == 0)
				return;
			// The first custom font captures the control's own typeface and size, so that a later
			// return to Font.Default restores them.
			if(defaultAffixFontTextSize == 0) {
				defaultAffixTextTypeface = Control.AffixTypeface;
				defaultAffixFontTextSize = Control.AffixTextSize;
			}
			if(font == global::Xamarin.Forms.Font.Default) {
				Control.AffixTypeface = defaultAffixTextTypeface;
				// The captured size is set back in Px, the same units it was read in; a custom
				// font size is given in scaled pixels.
				Control.SetAffixTextSize(ComplexUnitType.Px, defaultAffixFontTextSize);
			} else {
				Control.AffixTypeface = font.ToTypeface();
				Control.SetAffixTextSize(ComplexUnitType.Sp, font.ToScaledPixel());
			}
			Element.NativeSizeChanged();
		}
		void UpdateAffixIndent() {
			Control.SetAffixIndent((float)Element.AffixIndent, ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		void UpdatePrefix() {
			Control.Prefix = Element.Prefix;
			Element.NativeSizeChanged();
		}
		void UpdateSuffix() {
			Control.Suffix = Element.Suffix;
			Element.NativeSizeChanged();
		}
		void UpdateAffixColor() {
			Control.AffixColor = Element.AffixColor.ToAndroid();
		}
		void UpdateDisabledAffixColor() {
			Control.DisabledAffixColor = Element.DisabledAffixColor.ToAndroid();
		}
	}
}
