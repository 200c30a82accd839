/*
 * Renders a Xamarin.Forms SimpleButton as the DevExpress Android SimpleButton. The native control
 * is created once, on the first element, and the renderer registers itself as its click and touch
 * listener. Every element then has all properties pushed by UpdateAll between BeginInit and
 * EndInit, and later property changes run a single matching Update method. Updates that can alter
 * the button's measured size call Element.NativeSizeChanged afterwards. Click and touch events are
 * forwarded to the element through IButtonController. The native default font is captured lazily
 * so it can be restored.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AndroidColor = Android.Graphics.Color;
using AndroidButton = DevExpress.Xamarin.Android.Editors.SimpleButton;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Core.Android;
using AndroidView = Android.Views.View;
using DevExpress.XamarinForms.Core;
using AndroidComplexUnitType = global::Android.Util.ComplexUnitType;

namespace DevExpress.XamarinForms.Editors.Android {
	public class SimpleButtonRenderer : ViewRenderer<SimpleButton, AndroidButton>, AndroidView.IOnClickListener, AndroidView.IOnTouchListener {
		/// <summary>
		/// The element itself, seen through its IButtonController interface, used to raise Clicked,
		/// Pressed and Released.
		/// </summary>
		IButtonController Controller { get { return Element; } }
		/// <summary>
		/// Zero means the native defaults have not been captured yet. UpdateFont fills this field
		/// and defaultTypeface together on the first non-default font.
		/// </summary>
		float defaultTextSize;
		Typeface defaultTypeface;

		public SimpleButtonRenderer(Context context) : base(context) {
			// Clipping is turned off so that the native button's drawing may extend past this
			// renderer's padding and bounds.
			this.SetClipToPadding(false);
			this.SetClipChildren(false);
		}
		protected override void OnElementChanged(ElementChangedEventArgs<SimpleButton> e) {
			base.OnElementChanged(e);
			if (e.OldElement == null) {
				SetNativeControl(CreateNativeControl());
				Control.SetOnClickListener(this);
				Control.SetOnTouchListener(this);
				// Resetting to zero makes UpdateFont capture the native default typeface and size
				// of the new control; a later element keeps them, so it can restore them.
				defaultTextSize = 0f;
			}
			// Runs for every element, including replacements on the reused control, so all native
			// state is rewritten from the new element.
			Control.BeginInit();
			UpdateAll();
			Control.EndInit();
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case nameof(SimpleButton.Text):
					UpdateText();
					break;
				case nameof(SimpleButton.Icon):
				case nameof(SimpleButton.IconVisible):
					UpdateIcon();
					break;
				case nameof(SimpleButton.Content):
					UpdateContent();
					break;
				case nameof(SimpleButton.CornerMode):
					UpdateCornerMode();
					break;
				case nameof(SimpleButton.BackgroundColor):
					UpdateBackgroundColor();
					break;
				case nameof(SimpleButton.PressedBackgroundColor):
					UpdatePressedBackgroundColor();
					break;
				case nameof(SimpleButton.DisabledBackgroundColor):
					UpdateDisabledBackgroundColor();
					break;
				case nameof(SimpleButton.TextColor):
					UpdateTextColor();
					break;
				case nameof(SimpleButton.PressedTextColor):
					UpdatePressedTextColor();
					break;
				case nameof(SimpleButton.DisabledTextColor):
					UpdateDisabledTextColor();
					break;
				case nameof(SimpleButton.IconColor):
					UpdateIconColor();
					break;
				case nameof(SimpleButton.PressedIconColor):
					UpdatePressedIconColor();
					break;
				case nameof(SimpleButton.DisabledIconColor):
					UpdateDisabledIconColor();
					break;
				case nameof(SimpleButton.BorderColor):
					UpdateBorderColor();
					break;
				case nameof(SimpleButton.CornerRadius):
					UpdateCornerRadius();
					break;
				case nameof(SimpleButton.PressedBorderColor):
					UpdatePressedBorderColor();
					break;
				case nameof(SimpleButton.DisabledBorderColor):
					UpdateDisabledBorderColor();
					break;
				case nameof(SimpleButton.IconHorizontalPosition):
					UpdateIconHorizontalPosition();
					break;
				case nameof(SimpleButton.BorderThickness):
					UpdateBorderWidth();
					break;
				case nameof(SimpleButton.Padding):
					UpdatePadding();
					break;
				case nameof(SimpleButton.IconIndent):
					UpdateIconIndent();
					break;
				case nameof(SimpleButton.FontAttributes):
				case nameof(SimpleButton.FontFamily):
				case nameof(SimpleButton.FontSize):
					UpdateFont();
					break;
				case nameof(SimpleButton.ShowShadow):
					UpdateShowShadow();
					break;
				default:
					base.OnElementPropertyChanged(sender, e);
					break;
			}
		}
		protected override AndroidButton CreateNativeControl() {
			return new AndroidButton(Context);
		}
		void UpdateAll() {
			UpdateText();
			UpdateIcon();
			UpdateContent();
			UpdateCornerMode();
			UpdateBackgroundColor();
			UpdatePressedBackgroundColor();
			UpdateDisabledBackgroundColor();
			UpdateTextColor();
			UpdatePressedTextColor();
			UpdateDisabledTextColor();
			UpdateIconColor();
			UpdatePressedIconColor();
			UpdateDisabledIconColor();
			UpdateBorderColor();
			UpdatePressedBorderColor();
			UpdateDisabledBorderColor();
			UpdateCornerRadius();
			UpdateBorderWidth();
			UpdatePadding();
			UpdateIconIndent();
			UpdateIconHorizontalPosition();
			UpdateFont();
			UpdateShowShadow();
		}
		void UpdateText() {
			Control.Text = Element.Text;
			Element.NativeSizeChanged();
		}
		void UpdateIcon() {
			// A missing icon is cleared at once.
			if(Element.Icon == null) {
				Control.Icon = null;
				Element.NativeSizeChanged();
			}
			if(Element.IconVisible && Element.Icon != null) {
				// The icon drawable is loaded off the UI thread; only the assignment and the size
				// notification are marshalled back to the main thread, and only while the element
				// still shows this icon.
				var icon = Element.Icon;
				// icon is captured before loading so that the main-thread callback can compare it
				// with the element's current Icon.
				Task.Factory.StartNew(async () => {
					var drawable = await ImageConverter.ToDrawableAsync(icon);
					Device.BeginInvokeOnMainThread(() => {
						if(Element == null || !Element.IconVisible || Element.Icon != icon)
							return;
						Control.Icon = drawable;
						Element.NativeSizeChanged();
					});
				})
				.ConfigureAwait(false);
			}
			else {
				// A hidden or missing icon is cleared at once, and a load that is still running
				// leaves it so.
				Control.Icon = null;
				Element.NativeSizeChanged();
			}
		}
		void UpdateContent() {
			// A non-null Content view gets its own Forms renderer, wrapped in a RendererContainer
			// and set as the button's content view. A new renderer is created on every update.
			var content = Element.Content;
			var context = Context;
			if(content != null) {
				var renderer = Platform.CreateRendererWithContext(content, context);
				RendererContainer container = new RendererContainer(context, renderer);
				Control.ContentView = container;
			}
			else {
				Control.ContentView = null;
			}
			Element.NativeSizeChanged();
		}
		void UpdateCornerMode() {
			Control.CornerMode = Element.CornerMode.ToAndroid();
		}
		protected override void UpdateBackgroundColor() {
			// Returns without effect when no control or element is attached.
			if(Control == null || Element == null)
				return;
			Control.SetBackgroundColor(Element.BackgroundColor.ToAndroid());
		}
		void UpdatePressedBackgroundColor() {
			if(Control == null || Element == null)
				return;
			var color = Element.PressedBackgroundColor;
			// Both Transparent and Default map to Android transparent. For example, an unset
			// PressedBackgroundColor leaves no pressed tint, while Color.Red is converted as is.
			Control.PressedBackgroundColor = (color != global::Xamarin.Forms.Color.Transparent && color != global::Xamarin.Forms.Color.Default) ? 
				color.ToAndroid() :
				AndroidColor.Transparent;
		}
		void UpdateDisabledBackgroundColor() {
			Control.DisabledBackgroundColor = Element.DisabledBackgroundColor.ToAndroid();
		}
		void UpdateTextColor() {
			Control.TextColor = Element.TextColor.ToAndroid();
		}
		void UpdatePressedTextColor() {
			Control.PressedTextColor = Element.PressedTextColor.ToAndroid();
		}
		void UpdateDisabledTextColor() {
			Control.DisabledTextColor = Element.DisabledTextColor.ToAndroid();
		}
		void UpdateIconColor() {
			Control.IconColor = Element.IconColor.ToAndroid();
		}
		void UpdatePressedIconColor() {
			Control.PressedIconColor = Element.PressedIconColor.ToAndroid();
		}
		void UpdateDisabledIconColor() {
			Control.DisabledIconColor = Element.DisabledIconColor.ToAndroid();
		}
		void UpdateBorderColor() {
			Control.BorderColor = Element.BorderColor.ToAndroid();
		}
		void UpdatePressedBorderColor() {
			Control.PressedBorderColor = Element.PressedBorderColor.ToAndroid();
		}
		void UpdateDisabledBorderColor() {
			Control.DisabledBorderColor = Element.DisabledBorderColor.ToAndroid();
		}
		void UpdateCornerRadius() {
			// Each corner radius is set separately, in dips.
			Control.SetTopLeftCornerRadius(AndroidComplexUnitType.Dip, (float)Element.CornerRadius.TopLeft);
			Control.SetTopRightCornerRadius(AndroidComplexUnitType.Dip, (float)Element.CornerRadius.TopRight);
			Control.SetBottomLeftCornerRadius(AndroidComplexUnitType.Dip, (float)Element.CornerRadius.BottomLeft);
			Control.SetBottomRightCornerRadius(AndroidComplexUnitType.Dip, (float)Element.CornerRadius.BottomRight);
		}
		void UpdateBorderWidth() {
			Control.SetBorderThickness(AndroidComplexUnitType.Dip, (float)Element.BorderThickness);
		}
		void UpdatePadding() {
			Thickness padding = Element.Padding;
			Control.SetPadding(AndroidComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
			Element.NativeSizeChanged();
		}
		void UpdateIconIndent() {
			Control.SetIconIndent(AndroidComplexUnitType.Dip, (float)Element.IconIndent);
			Element.NativeSizeChanged();
		}
		void UpdateIconHorizontalPosition() {
			// Positions other than Left and Right leave IconPosition unchanged, but the size
			// notification is still sent.
			switch(Element.IconHorizontalPosition) {
				case IconHorizontalPosition.Left:
					Control.IconPosition = Xamarin.Android.Editors.SimpleButtonIconPosition.Left;
					break;
				case IconHorizontalPosition.Right:
					Control.IconPosition = Xamarin.Android.Editors.SimpleButtonIconPosition.Right;
					break;
			}
			Element.NativeSizeChanged();
		}
		void UpdateFont() {
			global::Xamarin.Forms.Font font = FontBuilder.CreateFont(Element.FontAttributes, Element.FontFamily, Element.FontSize);
			// Until a non-default font is applied, nothing is touched, so the control keeps its
			// own styling. Example: the first custom font saves the control's current typeface and
			// size, then applies the new ones in sp. A later reset to default restores the saved
			// size in pixels, the unit it was read in.
			if(font == global::Xamarin.Forms.Font.Default && defaultTextSize == 0f)
				return;
			if(defaultTextSize == 0f) {
				defaultTypeface = Control.Typeface;
				defaultTextSize = Control.TextSize;
			}
			if(font == global::Xamarin.Forms.Font.Default) {
				Control.Typeface = defaultTypeface;
				Control.SetTextSize(AndroidComplexUnitType.Px, defaultTextSize);
			}
			else {
				Control.Typeface = font.ToTypeface();
				Control.SetTextSize(AndroidComplexUnitType.Sp, font.ToScaledPixel());
			}
			Element.NativeSizeChanged();
		}
		void UpdateShowShadow() {
			Control.ShowShadow = Element.ShowShadow;
		}
		#region IOnClickListener
		void AndroidView.IOnClickListener.OnClick(AndroidView v) {
			// Maps a native click to the element's Clicked event.
			Controller.SendClicked();
		}
		bool AndroidView.IOnTouchListener.OnTouch(AndroidView v, MotionEvent e) {
			// Down raises Pressed. Both Up and Cancel raise Released, so the pressed state ends
			// even when the gesture is aborted.
			switch(e.ActionMasked) {
				case MotionEventActions.Down:
					Controller.SendPressed();
					break;
				case MotionEventActions.Up:
					Controller.SendReleased();
					break;
				case MotionEventActions.Cancel:
					Controller.SendReleased();
					break;
			}
			// Returning false leaves the event unconsumed, so the click listener still receives
			// the tap.
			return false;
		}
		#endregion
	}
}
