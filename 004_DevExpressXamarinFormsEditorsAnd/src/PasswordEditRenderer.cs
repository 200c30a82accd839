/*
 * Renders the Forms password editor with the native password control and adds the show/hide
 * password icon, its visibility and its colors. The two icons are combined into one native
 * drawable: a single given icon is used as is, and two icons become a state list keyed on the
 * checked state. Every icon update reapplies the element's icon visibility, and that step also
 * asks the element to re-measure. The icon color is refreshed together with the base icon colors.
 */
using System.ComponentModel;
using DevExpress.XamarinForms.Editors;
using DevExpress.Xamarin.Android.Editors;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace DevExpress.XamarinForms.Editors.Android {
	class PasswordEditRenderer : TextEditRendererBase<PasswordEdit, global::DevExpress.Xamarin.Android.Editors.PasswordEdit, ITextEditBaseController> {
		public PasswordEditRenderer(Context context) : base(context) {
		}
		protected override global::DevExpress.Xamarin.Android.Editors.PasswordEdit CreateNativeControl() {
			return new global::DevExpress.Xamarin.Android.Editors.PasswordEdit(Context);
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "ShowPasswordIcon":
				case "HidePasswordIcon": UpdatePasswordIcon(); break;
				case "PasswordIconVisibility": UpdatePasswordIconVisibility(); break;
				case "PasswordIconColor": UpdatePasswordIconColor(); break;
				default: base.OnElementPropertyChanged(sender, e); break;
			}
		}
		protected override void UpdateAll() {
			base.UpdateAll();
			// With a show icon set, visibility starts as Always rather than the element's own
			// setting.
			if(Element.ShowPasswordIcon != null)
				Control.PasswordIconVisibility = global::DevExpress.Xamarin.Android.Editors.IconVisibility.Always;
			else
				UpdatePasswordIconVisibility();
			UpdatePasswordIcon();
		}
		protected override void UpdateIconColors() {
			base.UpdateIconColors();
			UpdatePasswordIconColor();
		}
		void UpdatePasswordIcon() {
			UpdateIconCore(Element.ShowPasswordIcon, Element.HidePasswordIcon, (showDrawable, hideDrawable) => {
				if(showDrawable == null && hideDrawable == null) {
					Control.PasswordVisibilityIcon = null;
					UpdatePasswordIconVisibility();
				} else if(showDrawable == null) {
					Control.PasswordVisibilityIcon = hideDrawable;
					UpdatePasswordIconVisibility();
				} else if(hideDrawable == null) {
					Control.PasswordVisibilityIcon = showDrawable;
					UpdatePasswordIconVisibility();
				} else {
					// Checked state shows the hide icon and any other state shows the show icon;
					// the checked entry is added first because a StateListDrawable uses the first
					// entry whose state matches.
					var drawable = new StateListDrawable();
					drawable.AddState(Constants.CheckedState, hideDrawable);
					drawable.AddState(Constants.DefaultState, showDrawable);
					Control.PasswordVisibilityIcon = drawable;
					UpdatePasswordIconVisibility();
				}
			});
		}
		void UpdatePasswordIconVisibility() {
			Control.PasswordIconVisibility = Element.PasswordIconVisibility.ToAndroid();
			// Showing or hiding the icon can change the control's size, so the element is told to
			// re-measure.
			Element.NativeSizeChanged();
		}
		void UpdatePasswordIconColor() {
			Control.PasswordIconColor = GetNativeColor(Element.IconColor, Element.PasswordIconColor);
			// The disabled color takes only the editor-wide disabled icon color, with
			// Color.Default in place of a password-specific value.
			Control.DisabledPasswordIconColor = GetNativeColor(Element.DisabledIconColor, global::Xamarin.Forms.Color.Default);
		}
	}
}
