/*
 * Extends the text editor base with bindable settings for a password icon: two image sources, a
 * visibility mode that defaults to Always, and a color. Each setting is stored through a
 * BindableProperty and exposed by a typed wrapper that casts GetValue and forwards to SetValue.
 * The constructor switches off the inherited clear icon.
 */
using DevExpress.XamarinForms.Core.Internal;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public class PasswordEdit : TextEditBase {
        public static readonly BindableProperty ShowPasswordIconProperty = BindingUtils.Instance.CreateBindableProperty<PasswordEdit, ImageSource>(t => t.ShowPasswordIcon, null);
		public static readonly BindableProperty HidePasswordIconProperty = BindingUtils.Instance.CreateBindableProperty<PasswordEdit, ImageSource>(t => t.HidePasswordIcon, null);
		public static readonly BindableProperty PasswordIconVisibilityProperty = BindingUtils.Instance.CreateBindableProperty<PasswordEdit, IconVisibility>(t => t.PasswordIconVisibility, IconVisibility.Always);
		/// <summary>
		/// Registered through BindableRegistrar with no default given, unlike the three properties
		/// above, which each name one explicitly.
		/// </summary>
		public static readonly BindableProperty PasswordIconColorProperty = BindableRegistrar<PasswordEdit>.Register(t => t.PasswordIconColor).AsProperty();

		public ImageSource ShowPasswordIcon {
			get { return (ImageSource)GetValue(ShowPasswordIconProperty); }
			set { SetValue(ShowPasswordIconProperty, value); }
		}

		public ImageSource HidePasswordIcon {
			get { return (ImageSource)GetValue(HidePasswordIconProperty); }
			set { SetValue(HidePasswordIconProperty, value); }
		}

		public IconVisibility PasswordIconVisibility {
			get { return (IconVisibility)GetValue(PasswordIconVisibilityProperty); }
			set { SetValue(PasswordIconVisibilityProperty, value); }
		}

		public Color PasswordIconColor {
			get { return (Color)GetValue(PasswordIconColorProperty); }
			set { SetValue(PasswordIconColorProperty, value); }
		}

		public PasswordEdit() {
			// Sets the inherited ClearIconVisibility to Never when the editor is constructed, so a
			// password editor starts with the clear icon hidden.
			SetValueFromRenderer(ClearIconVisibilityProperty, IconVisibility.Never);
        }
    }
}
