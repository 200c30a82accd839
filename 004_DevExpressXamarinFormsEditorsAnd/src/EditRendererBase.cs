/*
 * Renders a Xamarin.Forms editor element on Android by creating a native DevExpress editor control
 * and copying the element's properties onto it. OnElementChanged creates the native control once,
 * listens for icon-handler changes on the new element, and pushes every property through UpdateAll
 * while rendering is suspended. After that, OnElementPropertyChanged routes each changed property
 * name to one Update method. Most of these write one native property and, when the control's size
 * may change, call Element.NativeSizeChanged. Icon images load through UpdateIconCore, which may
 * finish later on the main thread. Font updates keep the native control's default font so it can
 * be restored.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;
using Font = Xamarin.Forms.Font;
using ViewGroup = Android.Views.ViewGroup;

namespace DevExpress.XamarinForms.Editors.Android {
	
	internal partial class EditRendererBase<TEditElement, TEditControl, TController> : ViewRenderer<TEditElement, TEditControl>
		where TEditElement : EditBase, TController
		where TEditControl : DevExpress.Xamarin.Android.Editors.EditBase
		where TController : IEditController {
		/// <summary>
		/// Click listeners for the four icons are created once in the constructor and reused for
		/// every element this renderer shows.
		/// </summary>
		IconClickedListener startIconClickedListener;
		IconClickedListener endIconClickedListener;
		IconClickedListener errorIconClickedListener;
		IconClickedListener clearIconClickedListener;
		/// <summary>
		/// Created together with the native control and attached to it as its box-margin listener;
		/// it may stay null until OnElementChanged creates the control, hence the null-conditional
		/// dispose.
		/// </summary>
		BoxModeChangedListener boxModeChangedListener;
		/// <summary>
		/// Native default text size in pixels, captured from the control the first time a custom
		/// text font is applied; 0 means nothing is captured yet.
		/// </summary>
		float defaultFontTextSize;
		/// <summary>
		/// Native default text typeface, captured with defaultFontTextSize. UpdateLabelFont also
		/// restores the label to this typeface.
		/// </summary>
		global::Android.Graphics.Typeface defaultTextTypeface;
		/// <summary>
		/// Native default label size in pixels; 0 means not yet captured. No label typeface is
		/// stored for the label.
		/// </summary>
		float defaultLabelFontTextSize;
		/// <summary>
		/// Native default bottom-text size and typeface, captured together on the first custom
		/// bottom font; 0 means not yet captured.
		/// </summary>
		float defaultBottomFontTextSize;
		global::Android.Graphics.Typeface defaultBottomTextTypeface;

		/// <summary>
		/// The constraint TEditElement : TController makes this cast valid whenever Element is set.
		/// </summary>
		protected TController Controller { get { return (TController)Element; } }
		protected Locker Locker { get; } = new Locker();

		/// <summary>
		/// Each lambda reads Controller only when the icon is clicked, so after an element swap the
		/// listeners forward clicks to the current element, not the one present at construction.
		/// The clear-icon lambda returns the result of SendClearIconClicked to its listener.
		/// </summary>
		public EditRendererBase(global::Android.Content.Context context) : base(context) {
			startIconClickedListener = new IconClickedListener(() => { Controller.SendStartIconClicked(); });
			endIconClickedListener = new IconClickedListener(() => { Controller.SendEndIconClicked(); });
			errorIconClickedListener = new IconClickedListener(() => { Controller.SendErrorIconClicked(); });
			clearIconClickedListener = new IconClickedListener(() => { return Controller.SendClearIconClicked(); });
		}
		protected override void OnElementChanged(ElementChangedEventArgs<TEditElement> e) {
			base.OnElementChanged(e);
			// The native control is created only once. Later element swaps reuse it and only
			// re-apply properties.
			if(Control == null) {
				TEditControl editBase = CreateNativeControl();
				SetNativeControl(editBase);
				// Resetting the cached defaults to 0 makes the next custom font capture the new
				// control's own defaults instead of values taken from an earlier control.
				defaultFontTextSize = 0f;
				defaultBottomFontTextSize = 0f;
				defaultLabelFontTextSize = 0f;
				// Weak references let the listener reach the element and context without keeping
				// either of them alive.
				boxModeChangedListener = new BoxModeChangedListener(new WeakReference<EditBase>(Element), new WeakReference<global::Android.Content.Context>(editBase.Context));
				editBase.SetOnBoxMarginChangedListener(boxModeChangedListener);
			}
			// The icon handler changes are followed on the current element only.
			if(e.OldElement != null)
				((TController)e.OldElement).IconClickedHandlerChanged -= IconClickedHandlerChanged;
			// With no new element there is nothing to subscribe to or copy, so the renderer stays
			// detached.
			if(e.NewElement == null)
				return;
			Controller.IconClickedHandlerChanged += IconClickedHandlerChanged;
			// Suspending rendering around UpdateAll keeps the dozens of property writes from each
			// triggering a redraw. SetDisplayTextFromNative runs only after rendering resumes.
			Control.SuspendRender();
			UpdateAll();
			Control.ResumeRender();
			SetDisplayTextFromNative();
		}
		/// <summary>
		/// Re-evaluates only the listener for the icon whose handler changed; any other IconType
		/// value is ignored.
		/// </summary>
		protected virtual void IconClickedHandlerChanged(object sender, IconClickedEventArgs e) {
			switch(e.IconType) {
				case IconType.Start:
					UpdateStartIconClickListener();
					break;
				case IconType.End:
					UpdateEndIconClickListener();
					break;
				case IconType.Error:
					UpdateErrorIconClickListener();
					break;
				case IconType.Clear:
					UpdateClearIconClickListener();
					break;
			}
		}
		/// <summary>
		/// Handled properties return early without reaching the base renderer. The four layout
		/// properties are the exception: they update the native layout params and also go to the
		/// base. Names not listed fall through to base.OnElementPropertyChanged.
		/// </summary>
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(View.VerticalOptions):
				case nameof(View.HorizontalOptions):
				case nameof(VisualElement.WidthRequest):
				case nameof(VisualElement.HeightRequest):
					UpdateLayoutParams();
					base.OnElementPropertyChanged(this, e);
					return;
				case nameof(EditBase.AllowAnimation):
					UpdateAllowAnimation();
					return;
				case nameof(EditBase.HasError):
					UpdateHasError();
					return;
				case nameof(EditBase.IsLabelFloating):
					UpdateIsLabelFloating();
					return;
				case nameof(EditBase.IsStartIconVisible):
					UpdateStartIconVisibility();
					return;
				case nameof(EditBase.IsEndIconVisible):
					UpdateEndIconVisibility();
					return;
				case nameof(EditBase.IsErrorIconVisible):
					UpdateErrorIconVisibility();
					return;
				case nameof(EditBase.ClearIconVisibility):
					UpdateClearIconVisibility();
					return;
				case nameof(EditBase.StartIconCommand):
					UpdateStartIconClickListener();
					return;
				case nameof(EditBase.EndIconCommand):
					UpdateEndIconClickListener();
					return;
				case nameof(EditBase.ClearIconCommand):
					UpdateClearIconClickListener();
					return;
				case nameof(EditBase.LabelText):
					UpdateLabelText();
					return;
				case nameof(EditBase.PlaceholderText):
					UpdatePlaceholderText();
					return;
				case nameof(EditBase.HelpText):
					UpdateHelpText();
					return;
				case nameof(EditBase.ErrorText):
					UpdateErrorText();
					return;
				case nameof(EditBase.StartIcon):
					UpdateStartIcon();
					return;
				case nameof(EditBase.EndIcon):
					UpdateEndIcon();
					return;
				case nameof(EditBase.ErrorIcon):
					UpdateErrorIcon();
					return;
				case nameof(EditBase.ClearIcon):
					UpdateClearIcon();
					return;
				case nameof(EditBase.BoxHeight):
					UpdateBoxHeight();
					return;
				case nameof(EditBase.BoxMinHeight):
					UpdateMinBoxHeight();
					return;
				case nameof(EditBase.BoxMinWidth):
					UpdateMinBoxWidth();
					return;
				case nameof(EditBase.BoxPadding):
					UpdateBoxPadding();
					return;
				case nameof(EditBase.IconIndent):
					UpdateIconIndent();
					return;
				case nameof(EditBase.IconSpacing):
					UpdateIconSpacing();
					return;
				case nameof(EditBase.BottomTextTopIndent):
					UpdateBottomTextTopIndent();
					return;
				case nameof(EditBase.IconVerticalAlignment):
					UpdateIconVerticalAlignment();
					return;
				case nameof(EditBase.TextHorizontalAlignment):
					UpdateHorizontalTextAlignment();
					return;
				case nameof(EditBase.ReserveBottomTextLine):
					UpdateReserveBottomTextLine();
					return;
				case nameof(EditBase.BoxMode):
					UpdateBorderMode();
					return;
				case nameof(EditBase.CornerMode):
					UpdateCornerMode();
					return;
				case nameof(EditBase.TextFontSize):
					UpdateTextFont();
					return;
				case nameof(EditBase.LabelFontSize):
					UpdateLabelFont();
					return;
				// The label font is built from the text attributes and family plus LabelFontSize,
				// so changing either of them must rebuild both fonts.
				case nameof(EditBase.TextFontAttributes):
				case nameof(EditBase.TextFontFamily):
					UpdateTextFont();
					UpdateLabelFont();
					return;
				case nameof(EditBase.BottomTextFontAttributes):
				case nameof(EditBase.BottomTextFontSize):
				case nameof(EditBase.BottomTextFontFamily):
					UpdateBottomFont();
					return;
				case nameof(EditBase.CornerRadius):
					UpdateCornerRadius();
					return;
				case nameof(EditBase.BackgroundColor):
					UpdateBoxBackgroundColor();
					return;
				case nameof(EditBase.TextColor):
					UpdateTextColor();
					return;
				case nameof(EditBase.LabelColor):
					UpdateLabelColor();
					return;
				case nameof(EditBase.PlaceholderColor):
					UpdatePlaceholderColor();
					return;
				case nameof(EditBase.HelpTextColor):
					UpdateHelpTextColor();
					return;
				case nameof(EditBase.BorderColor):
					UpdateBorderColor();
					return;
				case nameof(EditBase.ErrorColor):
					UpdateErrorColor();
					return;
				// IconColor and DisabledIconColor are fallbacks for every icon, so both refresh
				// all four icon colors.
				case nameof(EditBase.IconColor):
					UpdateIconColors();
					return;
				case nameof(EditBase.DisabledIconColor):
					UpdateIconColors();
					return;
				case nameof(EditBase.ErrorIconColor):
					UpdateErrorIconColor();
					return;
				case nameof(EditBase.ClearIconColor):
					UpdateClearIconColor();
					return;
				case nameof(EditBase.StartIconColor):
					UpdateStartIconColor();
					return;
				case nameof(EditBase.EndIconColor):
					UpdateEndIconColor();
					return;
				case nameof(EditBase.FocusedLabelColor):
					UpdateFocusedLabelColor();
					return;
				case nameof(EditBase.FocusedBorderColor):
					UpdateFocusedBorderColor();
					return;
				case nameof(EditBase.DisabledBackgroundColor):
					UpdateDisabledBoxBackgroundColor();
					return;
				case nameof(EditBase.DisabledTextColor):
					UpdateDisabledTextColor();
					return;
				case nameof(EditBase.DisabledLabelColor):
					UpdateDisabledLabelColor();
					return;
				case nameof(EditBase.DisabledHelpTextColor):
					UpdateDisabledHelpTextColor();
					return;
				case nameof(EditBase.DisabledBorderColor):
					UpdateDisabledBorderColor();
					return;
				case nameof(EditBase.BorderThickness):
					UpdateBorderThickness();
					return;
				case nameof(EditBase.FocusedBorderThickness):
					UpdateFocusedBorderThickness();
					return;
				case nameof(EditBase.DisabledBorderThickness):
					UpdateDisabledBorderThickness();
					return;
				default: break;
			}
			base.OnElementPropertyChanged(sender, e);
		}
		/// <summary>
		/// CenterVertical is passed to the helper together with the element's horizontal alignment,
		/// so the text stays vertically centered whatever horizontal value is chosen.
		/// </summary>
		protected virtual void UpdateHorizontalTextAlignment() {
			Control.HorizontalTextAlignment = AlignmentHelper.ToDroidTextAlignment(Element.TextHorizontalAlignment, global::Android.Views.GravityFlags.CenterVertical);
		}
		protected virtual void UpdateIconColors() {
			UpdateErrorIconColor();
			UpdateClearIconColor();
			UpdateStartIconColor();
			UpdateEndIconColor();
		}
		/// <summary>
		/// Picks the specific color if set, else the common one, else transparent. Example:
		/// specific Default and common Red gives Red. Both Default gives Android transparent.
		/// Transparent is mapped straight to the native constant, without ToAndroid.
		/// </summary>
		protected global::Android.Graphics.Color GetNativeColor(Color commonColor, Color specificColor) {
			Color resultColor;
			if(!specificColor.IsDefault)
				resultColor = specificColor;
			else if(!commonColor.IsDefault)
				resultColor = commonColor;
			else
				resultColor = Color.Transparent;
			return resultColor != Color.Transparent ? resultColor.ToAndroid() : global::Android.Graphics.Color.Transparent;
		}
		/// <summary>
		/// If the drawable task is already complete, the drawable is assigned at once on the
		/// calling thread. Otherwise a background task awaits it and the assignment is posted to
		/// the main thread, so the view is changed only there. The returned work is not awaited, so
		/// callers go on before the image arrives.
		/// </summary>
		protected void UpdateIconCore(ImageSource icon, Action<global::Android.Graphics.Drawables.Drawable> assignDrawableAction) {
			if(Control == null)
				return;
			var iconDrawableTask = ImageConverter.ToDrawableAsync(icon);
			if(iconDrawableTask.IsCompleted) {
				assignDrawableAction(iconDrawableTask.Result);
				return;
			}
			Task.Factory.StartNew(async () => {
				global::Android.Graphics.Drawables.Drawable image = await iconDrawableTask;
				Device.BeginInvokeOnMainThread(() => {
					assignDrawableAction(image);
				});
			}).ConfigureAwait(false);
		}
		/// <summary>
		/// Same pattern for two images: a synchronous assignment when both tasks are already done,
		/// otherwise one continuation after both finish. The continuation posts both results, in
		/// argument order, to the main thread.
		/// </summary>
		protected void UpdateIconCore(ImageSource icon1, ImageSource icon2, Action<global::Android.Graphics.Drawables.Drawable, global::Android.Graphics.Drawables.Drawable> assignDrawableAction) {
			if(Control == null)
				return;
			var icon1DrawableTask = ImageConverter.ToDrawableAsync(icon1);
			var icon2DrawableTask = ImageConverter.ToDrawableAsync(icon2);
			if(icon1DrawableTask.IsCompleted && icon2DrawableTask.IsCompleted) {
				assignDrawableAction(icon1DrawableTask.Result, icon2DrawableTask.Result);
				return;
			}
			Task.Factory.ContinueWhenAll(new Task<global::Android.Graphics.Drawables.Drawable>[2] { icon1DrawableTask, icon2DrawableTask }, tasks => {
				Device.BeginInvokeOnMainThread(() => {
					assignDrawableAction(tasks[0].Result, tasks[1].Result);
				});
			}).ConfigureAwait(false);
		}
		/// <summary>
		/// The error icon's color falls back to ErrorColor before IconColor. Example:
		/// ErrorIconColor Default, ErrorColor Red, IconColor Gray gives Red. If all are Default,
		/// the result is transparent.
		/// </summary>
		void UpdateErrorIconColor() {
			// The disabled variants of each icon have no per-icon color: only DisabledIconColor is
			// used, or transparent when it is Default.
			Control.ErrorIconColor = GetNativeColor(!Element.ErrorColor.IsDefault ? Element.ErrorColor : Element.IconColor, Element.ErrorIconColor);
			Control.DisabledErrorIconColor = GetNativeColor(Element.DisabledIconColor, Color.Default);
		}
		void UpdateClearIconColor() {
			Control.ClearIconColor = GetNativeColor(Element.IconColor, Element.ClearIconColor);
			Control.DisabledClearIconColor = GetNativeColor(Element.DisabledIconColor, Color.Default);
		}
		void UpdateStartIconColor() {
			Control.StartIconColor = GetNativeColor(Element.IconColor, Element.StartIconColor);
			Control.DisabledStartIconColor = GetNativeColor(Element.DisabledIconColor, Color.Default);
		}
		void UpdateEndIconColor() {
			Control.EndIconColor = GetNativeColor(Element.IconColor, Element.EndIconColor);
			Control.DisabledEndIconColor = GetNativeColor(Element.DisabledIconColor, Color.Default);
		}
		void UpdateBoxHeight() {
			// Sizes given in Xamarin.Forms units are passed as Dip. The size change is then
			// reported through NativeSizeChanged because the box height affects measuring.
			Control.SetBoxHeight((float)Element.BoxHeight, global::Android.Util.ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		void UpdateIsLabelFloating() {
			Control.LabelFloating = Element.IsLabelFloating;
		}
		void UpdateLabelFont() {
			Font font = FontBuilder.CreateFont(Element.TextFontAttributes, Element.TextFontFamily, Element.LabelFontSize);
			// A default font with nothing captured means the control still has its native font, so
			// there is nothing to restore.
			if(font == Font.Default && defaultLabelFontTextSize == 0) return;
			// On the first custom label font, the control's current label size, in pixels, is
			// stored before being overwritten.
			if(defaultLabelFontTextSize == 0) {
				defaultLabelFontTextSize = Control.LabelTextSize;
			}
			// Defaults are restored in Px because they were read in pixels. Custom sizes are
			// applied in Sp from font.ToScaledPixel.
			if(font == Font.Default) {
				Control.LabelTypeface = defaultTextTypeface;
				Control.SetLabelTextSize(global::Android.Util.ComplexUnitType.Px, defaultLabelFontTextSize);
			} else {
				Control.LabelTypeface = font.ToTypeface();
				Control.SetLabelTextSize(global::Android.Util.ComplexUnitType.Sp, font.ToScaledPixel());
			}
		}
		void UpdateBottomFont() {
			Font font = FontBuilder.CreateFont(Element.BottomTextFontAttributes, Element.BottomTextFontFamily, Element.BottomTextFontSize);
			// Same capture-and-restore rule as the text font, with the typeface and the size kept
			// together for the bottom text.
			if(font == Font.Default && defaultBottomFontTextSize == 0) return;
			if(defaultBottomFontTextSize == 0) {
				defaultBottomTextTypeface = Control.BottomTextTypeface;
				defaultBottomFontTextSize = Control.BottomTextSize;
			}
			if(font == Font.Default) {
				Control.BottomTextTypeface = defaultBottomTextTypeface;
				Control.SetBottomTextSize(global::Android.Util.ComplexUnitType.Px, defaultBottomFontTextSize);
			} else {
				Control.BottomTextTypeface = font.ToTypeface();
				Control.SetBottomTextSize(global::Android.Util.ComplexUnitType.Sp, font.ToScaledPixel());
			}
			Element.NativeSizeChanged();
		}
		void UpdateTextFont() {
			Font font = FontBuilder.CreateFont(Element.TextFontAttributes, Element.TextFontFamily, Element.TextFontSize);
			// Example: the control starts with its native font, so nothing happens. Setting
			// TextFontSize stores the native typeface and pixel size, then applies the new font in
			// Sp. Clearing it later writes back the stored typeface and pixel size.
			if(font == Font.Default && defaultFontTextSize == 0) return;
			if(defaultFontTextSize == 0) {
				defaultTextTypeface = Control.TextTypeface;
				defaultFontTextSize = Control.TextSize;
			}
			if(font == Font.Default) {
				Control.TextTypeface = defaultTextTypeface;
				Control.SetTextSize(global::Android.Util.ComplexUnitType.Px, defaultFontTextSize);
			} else {
				Control.TextTypeface = font.ToTypeface();
				Control.SetTextSize(global::Android.Util.ComplexUnitType.Sp, font.ToScaledPixel());
			}
			Element.NativeSizeChanged();
		}
		void UpdateEndIconVisibility() {
			Control.EndIconVisible = Element.IsEndIconVisible;
			Element.NativeSizeChanged();
		}
		void UpdateStartIconVisibility() {
			Control.StartIconVisible = Element.IsStartIconVisible;
			Element.NativeSizeChanged();
		}
		void UpdateErrorIconVisibility() {
			Control.ErrorIconVisible = Element.IsErrorIconVisible;
			Element.NativeSizeChanged();
		}
		void UpdateReserveBottomTextLine() {
			Control.ReserveBottomTextLine = Element.ReserveBottomTextLine;
			Element.NativeSizeChanged();
		}
		void UpdateLayoutParams() {
			// The width becomes MatchParent when HorizontalOptions is Fill or WidthRequest is
			// positive, otherwise WrapContent. Example: Start alignment with the default
			// WidthRequest of -1 gives WrapContent. Height follows the same rule with the vertical
			// values.
			bool expand = Element.HorizontalOptions.Alignment == LayoutAlignment.Fill || Element.WidthRequest > 0;
			int width = expand ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
			expand = Element.VerticalOptions.Alignment == LayoutAlignment.Fill || Element.HeightRequest > 0;
			int height = expand ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
			// Existing layout parameters are changed in place, so any extra settings on that
			// object stay as they were.
			if(Control.LayoutParameters == null)
				Control.LayoutParameters = new ViewGroup.LayoutParams(width, height);
			else {
				Control.LayoutParameters.Width = width;
				Control.LayoutParameters.Height = height;
			}
			Element.NativeSizeChanged();
		}
		void UpdateAllowAnimation() {
			Control.AllowAnimations = Element.AllowAnimation;
		}
		void UpdateLabelText() {
			Control.LabelText = Element.LabelText;
		}
		void UpdatePlaceholderText() {
			Control.Placeholder = Element.PlaceholderText;
			Element.NativeSizeChanged();
		}
		void UpdateHelpText() {
			Control.HelpText = Element.HelpText;
			Element.NativeSizeChanged();
		}
		void UpdateErrorText() {
			Control.ErrorText = Element.ErrorText;
			Element.NativeSizeChanged();
		}
		void UpdateClearIconVisibility() {
			Control.ClearIconVisibility = Element.ClearIconVisibility.ToAndroid();
			Element.NativeSizeChanged();
		}
		void UpdateHasError() {
			Control.HasError = Element.HasError;
			Element.NativeSizeChanged();
		}
		void UpdateMinBoxHeight() {
			Control.SetMinBoxHeight((float)Element.BoxMinHeight, global::Android.Util.ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		void UpdateMinBoxWidth() {
			Control.SetMinBoxWidth((float)Element.BoxMinWidth, global::Android.Util.ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		/// <summary>
		/// Maps the element's BoxMode onto the native BorderMode. The box mode changes the
		/// control's size, so it is reported afterwards.
		/// </summary>
		void UpdateBorderMode() {
			switch(Element.BoxMode) {
				case BoxMode.Outlined:
					Control.BorderMode = DevExpress.Xamarin.Android.Editors.BorderMode.Outline;
					break;
				case BoxMode.Filled:
					Control.BorderMode = DevExpress.Xamarin.Android.Editors.BorderMode.Filled;
					break;
				default:
					// Only Outlined and Filled are mapped. Any other BoxMode value throws here.
					throw new InvalidEnumArgumentException("The TextEdit does not support the specified BorderMode value.");
			}
			Element.NativeSizeChanged();
		}
		/// <summary>
		/// Corner mode and radius only change drawing, so they do not call NativeSizeChanged. The
		/// same goes for the color and border-thickness setters below.
		/// </summary>
		void UpdateCornerMode() {
			Control.CornerMode = Element.CornerMode.ToAndroid();
		}
		void UpdateCornerRadius() {
			// Each corner is set on its own in Dip, so a CornerRadius with mixed values keeps a
			// different radius per corner.
			Control.SetTopLeftCornerRadius((float)Element.CornerRadius.TopLeft, global::Android.Util.ComplexUnitType.Dip);
			Control.SetTopRightCornerRadius((float)Element.CornerRadius.TopRight, global::Android.Util.ComplexUnitType.Dip);
			Control.SetBottomLeftCornerRadius((float)Element.CornerRadius.BottomLeft, global::Android.Util.ComplexUnitType.Dip);
			Control.SetBottomRightCornerRadius((float)Element.CornerRadius.BottomRight, global::Android.Util.ComplexUnitType.Dip);
		}
		/// <summary>
		/// The element's BackgroundColor is drawn as the box fill of the native control.
		/// UpdateBackgroundColor is overridden to do nothing, so the base renderer does not also
		/// paint the view.
		/// </summary>
		void UpdateBoxBackgroundColor() {
			Control.BoxBackgroundColor = Element.BackgroundColor.ToAndroid();
		}
		void UpdateTextColor() {
			Control.TextColor = Element.TextColor.ToAndroid();
		}
		void UpdateLabelColor() {
			Control.LabelColor = Element.LabelColor.ToAndroid();
		}
		void UpdatePlaceholderColor() {
			Control.PlaceholderColor = Element.PlaceholderColor.ToAndroid();
		}
		void UpdateHelpTextColor() {
			Control.HelpTextColor = Element.HelpTextColor.ToAndroid();
		}
		void UpdateErrorColor() {
			Control.ErrorColor = Element.ErrorColor.ToAndroid();
		}
		void UpdateBorderColor() {
			Control.BorderColor = Element.BorderColor.ToAndroid();
		}
		void UpdateFocusedLabelColor() {
			Control.FocusedLabelColor = Element.FocusedLabelColor.ToAndroid();
		}
		void UpdateFocusedBorderColor() {
			Control.FocusedBorderColor = Element.FocusedBorderColor.ToAndroid();
		}
		void UpdateDisabledBoxBackgroundColor() {
			Control.DisabledBoxBackgroundColor = Element.DisabledBackgroundColor.ToAndroid();
		}
		void UpdateDisabledTextColor() {
			Control.DisabledTextColor = Element.DisabledTextColor.ToAndroid();
		}
		void UpdateDisabledLabelColor() {
			Control.DisabledLabelColor = Element.DisabledLabelColor.ToAndroid();
		}
		void UpdateDisabledHelpTextColor() {
			Control.DisabledHelpTextColor = Element.DisabledHelpTextColor.ToAndroid();
		}
		void UpdateDisabledBorderColor() {
			Control.DisabledBorderColor = Element.DisabledBorderColor.ToAndroid();
		}
		void UpdateBorderThickness() {
			Control.SetBorderThickness((float)Element.BorderThickness, global::Android.Util.ComplexUnitType.Dip);
		}
		void UpdateFocusedBorderThickness() {
			Control.SetFocusedBorderThickness((float)Element.FocusedBorderThickness, global::Android.Util.ComplexUnitType.Dip);
		}
		void UpdateDisabledBorderThickness() {
			Control.SetDisabledBorderThickness((float)Element.DisabledBorderThickness, global::Android.Util.ComplexUnitType.Dip);
		}
		/// <summary>
		/// Visibility is applied in the callback, after the drawable is assigned, so the icon is
		/// not shown before its image is in place. The same holds for the three icon methods below.
		/// </summary>
		void UpdateErrorIcon() {
			UpdateIconCore(Element.ErrorIcon, d => {
				Control.ErrorIcon = d;
				UpdateErrorIconVisibility();
			});
		}
		void UpdateClearIcon() {
			UpdateIconCore(Element.ClearIcon, d => {
				Control.ClearIcon = d;
				UpdateClearIconVisibility();
			});
		}
		void UpdateStartIcon() {
			UpdateIconCore(Element.StartIcon, d => {
				Control.StartIcon = d;
				UpdateStartIconVisibility();
			});
		}
		void UpdateEndIcon() {
			UpdateIconCore(Element.EndIcon, d => {
				Control.EndIcon = d;
				UpdateEndIconVisibility();
			});
		}
		void UpdateBoxPadding() {
			// If any side is NaN, the control goes back to its own default padding instead of
			// receiving partial values. Example: new Thickness(double.NaN) resets, while
			// Thickness(8, 4, 8, 4) sets all four sides in Dip.
			if(double.IsNaN(Element.BoxPadding.Left) || double.IsNaN(Element.BoxPadding.Top) || double.IsNaN(Element.BoxPadding.Right) || double.IsNaN(Element.BoxPadding.Bottom)) {
				Control.ResetBoxPadding();
			} else {
				Control.SetBoxPadding((float)Element.BoxPadding.Left, (float)Element.BoxPadding.Top, (float)Element.BoxPadding.Right, (float)Element.BoxPadding.Bottom, global::Android.Util.ComplexUnitType.Dip);
			}
			Element.NativeSizeChanged();
		}
		void UpdateBottomTextTopIndent() {
			Control.SetBottomTextTopIndent((float)Element.BottomTextTopIndent, global::Android.Util.ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		void UpdateIconVerticalAlignment() {
			// The start and end icons share one vertical alignment. The error and clear icons are
			// not changed here.
			Control.StartIconVerticalGravity = AlignmentHelper.ToGravity(Element.IconVerticalAlignment);
			Control.EndIconVerticalGravity = AlignmentHelper.ToGravity(Element.IconVerticalAlignment);
		}
		void UpdateIconIndent() {
			Control.SetIconIndent((float)Element.IconIndent, global::Android.Util.ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		void UpdateIconSpacing() {
			Control.SetIconSpacing((float)Element.IconSpacing, global::Android.Util.ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		/// <summary>
		/// The listener is attached only while the element reports a start-icon handler; otherwise
		/// null is passed to the control. The three methods below follow the same rule for their
		/// icons.
		/// </summary>
		void UpdateStartIconClickListener() {
			global::Android.Views.View.IOnClickListener listener = Controller.HasStartIconClickedHandler ? startIconClickedListener : null;
			Control.SetStartIconClickedListener(listener);
		}
		void UpdateEndIconClickListener() {
			global::Android.Views.View.IOnClickListener listener = Controller.HasEndIconClickedHandler ? endIconClickedListener : null;
			Control.SetEndIconClickedListener(listener);
		}
		void UpdateErrorIconClickListener() {
			global::Android.Views.View.IOnClickListener listener = Controller.HasErrorIconClickedHandler ? errorIconClickedListener : null;
			Control.SetErrorIconClickedListener(listener);
		}
		void UpdateClearIconClickListener() {
			// The clear icon uses OnClickHandledListener, whose callback returns the value from
			// SendClearIconClicked, unlike the other three icons.
			OnClickHandledListener listener = Controller.HasClearIconClickedHandler ? clearIconClickedListener : null;
			Control.SetClearIconClickedListener(listener);
		}
		
		/// <summary>
		/// Unsubscribes from the current element and releases the native listener objects before
		/// the base renderer disposes the control.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				Controller.IconClickedHandlerChanged -= IconClickedHandlerChanged;
				startIconClickedListener.Dispose();
				endIconClickedListener.Dispose();
				errorIconClickedListener.Dispose();
				boxModeChangedListener?.Dispose();
				clearIconClickedListener?.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Order matters for the icons. Any icon that has an image source is hidden first, and then
		/// the matching UpdateIcon call assigns the drawable and applies the element's visibility.
		/// Icons without a source get their visibility at once.
		/// </summary>
		protected virtual void UpdateAll() {
			UpdateLayoutParams();
			UpdateBoxBackgroundColor();
			UpdateAllowAnimation();
			UpdateHasError();
			UpdateIsLabelFloating();
			if(Element.StartIcon != null) Control.StartIconVisible = false;
			else UpdateStartIconVisibility();
			if(Element.EndIcon != null) Control.EndIconVisible = false;
			else UpdateEndIconVisibility();
			if(Element.ErrorIcon != null) Control.ErrorIconVisible = false;
			else UpdateErrorIconVisibility();
			if(Element.ClearIcon != null) Control.ClearIconVisibility = DevExpress.Xamarin.Android.Editors.IconVisibility.Never;
			else UpdateClearIconVisibility();
			// These calls may finish later, on the main thread, after UpdateAll has returned and
			// rendering has resumed.
			UpdateStartIcon();
			UpdateEndIcon();
			UpdateErrorIcon();
			UpdateClearIcon();
			UpdateLabelText();
			UpdatePlaceholderText();
			UpdateHelpText();
			UpdateErrorText();
			UpdateMinBoxHeight();
			UpdateMinBoxWidth();
			UpdateBoxHeight();
			UpdateBoxPadding();
			UpdateIconIndent();
			UpdateIconSpacing();
			UpdateBottomTextTopIndent();
			UpdateIconVerticalAlignment();
			UpdateHorizontalTextAlignment();
			UpdateReserveBottomTextLine();
			// UpdateBorderMode throws for BoxMode values other than Outlined and Filled, which
			// stops the rest of this sequence.
			UpdateBorderMode();
			UpdateCornerMode();
			UpdateTextFont();
			UpdateBottomFont();
			UpdateLabelFont();
			UpdateCornerRadius();
			UpdateBoxBackgroundColor();
			UpdateTextColor();
			UpdateLabelColor();
			UpdatePlaceholderColor();
			UpdateHelpTextColor();
			UpdateErrorColor();
			UpdateBorderColor();
			UpdateIconColors();
			UpdateFocusedLabelColor();
			UpdateFocusedBorderColor();
			UpdateDisabledBoxBackgroundColor();
			UpdateDisabledTextColor();
			UpdateDisabledLabelColor();
			UpdateDisabledHelpTextColor();
			UpdateDisabledBorderColor();
			UpdateBorderThickness();
			UpdateFocusedBorderThickness();
			UpdateDisabledBorderThickness();
			// Click listeners come last and reflect which icon handlers the element has at this
			// moment. Later changes arrive through IconClickedHandlerChanged.
			UpdateStartIconClickListener();
			UpdateEndIconClickListener();
			UpdateErrorIconClickListener();
			UpdateClearIconClickListener();
		}
		/// <summary>
		/// Left empty so the base renderer does not set the view background; the element's
		/// background color goes to the box through UpdateBoxBackgroundColor.
		/// </summary>
		protected override void UpdateBackgroundColor() { }
	}
}
