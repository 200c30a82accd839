namespace DevExpress.XamarinForms.Editors.Android {
	partial class EditRendererBase<TEditElement, TEditControl, TController> {
		/// <summary>
		/// Gives the element the text the native editor shows.
		/// </summary>
		protected void SetDisplayTextFromNative() {
			Controller.SetValueFromRenderer(EditBase.DisplayTextPropertyKey, Control.DisplayText);
		}
	}
}
