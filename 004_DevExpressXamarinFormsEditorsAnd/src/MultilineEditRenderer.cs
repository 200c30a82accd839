/*
 * Renders the Forms multiline editor with the native multiline control and adds minimum and
 * maximum line counts and horizontal text alignment to the shared text-edit renderer. Changes to
 * these three properties are applied directly, and every other property goes to the base class.
 * UpdateAll pushes the three after the base state has been applied.
 */
using System.ComponentModel;
using DevExpress.XamarinForms.Editors;
using DevExpress.Xamarin.Android.Editors;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Runtime;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
	class MultilineEditRenderer : TextEditRendererBase<MultilineEdit, global::DevExpress.Xamarin.Android.Editors.MultilineEdit, ITextEditBaseController> {
		public MultilineEditRenderer(Context context) : base(context) {
		}
		protected override global::DevExpress.Xamarin.Android.Editors.MultilineEdit CreateNativeControl() {
			return new global::DevExpress.Xamarin.Android.Editors.MultilineEdit(Context);
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "MinLineCount": UpdateMinLineCount(); break;
				case "MaxLineCount": UpdateMaxLineCount(); break;
				case "TextHorizontalAlignment": UpdateHorizontalTextAlignment(); break;
				default: base.OnElementPropertyChanged(sender, e); break;
			}
		}
		/// <summary>
		/// An unspecified IME action is reported as not handled here, so the base class never
		/// treats it, or an Enter key release that carries it, as completing input.
		/// </summary>
		protected override bool InternalOnEditorAction(global::DevExpress.Xamarin.Android.Editors.EditBase edit, [GeneratedEnum] ImeAction actionId, KeyEvent e) {
			if(actionId == ImeAction.Unspecified)
				return false;
			return base.InternalOnEditorAction(edit, actionId, e);
		}
		protected override void UpdateAll() {
			base.UpdateAll();
			UpdateMinLineCount();
			UpdateMaxLineCount();
			UpdateHorizontalTextAlignment();
		}
		void UpdateMinLineCount() {
			Control.MinLineCount = Element.MinLineCount;
		}
		void UpdateMaxLineCount() {
			Control.MaxLineCount = Element.MaxLineCount;
		}
		void UpdateHorizontalTextAlignment() {
			// Vertical gravity is fixed at Top, so only the horizontal part follows the element's
			// setting.
			Control.HorizontalTextAlignment = AlignmentHelper.ToDroidTextAlignment(Element.TextHorizontalAlignment, GravityFlags.Top);
		}
	}
}
