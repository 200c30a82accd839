/*
 * Keeps a Xamarin.Forms check editor and a native Android check editor in step. AssignProperties
 * does the full setup inside BeginInit/EndInit. After that, each element property change goes to
 * the matching Assign method, and the native control reports user toggles back through the
 * IListener callback. A shared locker stops the two directions of the IsChecked sync from feeding
 * each other. Custom box images load asynchronously, and each new load cancels the previous one
 * through a single CancellationTokenSource field. ValueConverters turns Forms values such as
 * nullable booleans, positions and alignments into native values and gravity flags.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Android.Views;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Constants = DevExpress.Xamarin.Android.Editors.Constants;
using TextAlignment = Xamarin.Forms.TextAlignment;

namespace DevExpress.XamarinForms.Editors.Android {
	public class CheckEditRenderer : ViewRenderer<CheckEdit, DevExpress.Xamarin.Android.Editors.CheckEdit>, DevExpress.Xamarin.Android.Editors.CheckEdit.IListener {
		/// <summary>
		/// These hold the native label typeface and size, captured the first time a non-default
		/// font is applied, so that switching back to the default font can restore them. A size of
		/// zero means nothing has been captured yet.
		/// </summary>
		global::Android.Graphics.Typeface defaultLabelTypeface;
		float defaultLabelTextSize;
		/// <summary>
		/// Belongs to the drawable load in flight and is null when none is pending. Each
		/// AssignCheckBoxDrawable replaces it and CancelDrawableUpdate clears it.
		/// </summary>
		CancellationTokenSource cancellationTokenSource;

		IElementController Controller => Element;

		/// <summary>
		/// Guards the IsChecked round trip. AssignValue writes the native value under the lock, and
		/// OnValueChanged forwards native changes only when the lock is not held.
		/// </summary>
		DevExpress.XamarinForms.Core.Locker locker = new DevExpress.XamarinForms.Core.Locker();

		public CheckEditRenderer(global::Android.Content.Context context) : base(context) { }

		protected override DevExpress.Xamarin.Android.Editors.CheckEdit CreateNativeControl() {
			var result = new DevExpress.Xamarin.Android.Editors.CheckEdit(Context);
			// Registering the renderer as listener is what routes native value changes to
			// OnValueChanged.
			result.Listener = this;
			return result;
		}
		protected override void OnElementChanged(global::Xamarin.Forms.Platform.Android.ElementChangedEventArgs<CheckEdit> e) {
			base.OnElementChanged(e);
			// The native control is created once and kept when the renderer gets a new element;
			// AssignProperties then pushes the current element's settings onto it.
			if(Control == null)
				SetNativeControl(CreateNativeControl());
			AssignProperties();
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Each handled property refreshes only the native settings it affects and returns
			// without calling the base; any other property falls through to the base renderer.
			// Position and alignment pairs share one method because the resulting gravity depends
			// on both values.
			switch(e.PropertyName) {
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.IsChecked):
					AssignValue();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.Label):
					AssignLabelText();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.AllowIndeterminateInput):
					AssignIsIntermediateValueUserInputted();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.CheckBoxPosition):
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.CheckBoxAlignment):
					AssignCheckBoxPositionSettings();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.LabelHorizontalAlignment):
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.LabelVerticalAlignment):
					AssignLabelPositionSettings();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.CheckBoxIndent):
					AssignCheckBoxIndent();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.CheckedCheckBoxImage):
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.UncheckedCheckBoxImage):
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.IndeterminateCheckBoxImage):
					AssignCheckBoxDrawable();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.CheckBoxColor):
					AssignCheckBoxColor();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.CheckedCheckBoxColor):
					AssignCheckedCheckBoxColor();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.DisabledCheckBoxColor):
					AssignDisabledCheckBoxColor();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.DisabledCheckedCheckBoxColor):
					AssignDisabledCheckedCheckBoxColor();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.LabelColor):
					AssignLabelColor();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.DisabledLabelColor):
					AssignDisabledLabelColor();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.LabelFontAttributes):
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.LabelFontFamily):
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.LabelFontSize):
					AssignLabelFontSettings();
					return;
				case nameof(DevExpress.XamarinForms.Editors.CheckEdit.LabelTextDecorations):
					AssignLabelTextDecorations();
					return;
			}
			base.OnElementPropertyChanged(sender, e);
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				// Detaches the listener so value changes are not routed to a disposed renderer, and
				// drops a pending image load.
				Control.Listener = null;
				CancelDrawableUpdate();
			}
			base.Dispose(disposing);
		}
		protected void AssignProperties() {
			var elem = Element;
			var ctrl = Control;
			ctrl.BeginInit();
			AssignValue();
			AssignLabelText();
			AssignIsIntermediateValueUserInputted();
			AssignCheckBoxPositionSettings();
			AssignLabelPositionSettings();
			AssignCheckBoxIndent();
			// Images are loaded only when at least one was set, so a plain check box starts no
			// asynchronous load and never has its drawable set to null.
			if(Element.IsSet(DevExpress.XamarinForms.Editors.CheckEdit.CheckedCheckBoxImageProperty) ||
				Element.IsSet(DevExpress.XamarinForms.Editors.CheckEdit.UncheckedCheckBoxImageProperty)||
				Element.IsSet(DevExpress.XamarinForms.Editors.CheckEdit.IndeterminateCheckBoxImageProperty))
				AssignCheckBoxDrawable();
			// Colors left at Color.Default are not pushed, so the native control keeps its own
			// colors for them.
			if(!elem.CheckBoxColor.IsDefault)
				AssignCheckBoxColor();
			if(!elem.CheckedCheckBoxColor.IsDefault)
				AssignCheckedCheckBoxColor();
			if(!elem.DisabledCheckBoxColor.IsDefault)
				AssignDisabledCheckBoxColor();
			if(!elem.DisabledCheckedCheckBoxColor.IsDefault)
				AssignDisabledCheckedCheckBoxColor();
			if(!elem.LabelColor.IsDefault)
				AssignLabelColor();
			if(!elem.DisabledLabelColor.IsDefault)
				AssignDisabledLabelColor();
			// Called unconditionally; it returns early while the font is the default and no native
			// defaults have been captured.
			AssignLabelFontSettings();
			if(Element.IsSet(DevExpress.XamarinForms.Editors.CheckEdit.LabelTextDecorationsProperty))
				AssignLabelTextDecorations();
			ctrl.EndInit();
		}
		void AssignValue() {
			// The write happens under the locker, so the native change it causes is not sent back
			// to the element. Example: IsChecked null becomes Indeterminate.
			locker.DoLockedActionIfNotLocked(() => Control.Value = Element.IsChecked.ToCheckEditValue());
		}
		void AssignLabelText() {
			Control.Label = Element.Label;
			// Label, checkbox position, indent, font and drawable changes can alter the measured
			// size, so they notify the element; colors, label gravity and decorations do not.
			Element.NativeSizeChanged();
		}
		void AssignIsIntermediateValueUserInputted() {
			Control.IntermediateValueUserInputted = Element.AllowIndeterminateInput;
		}
		void AssignCheckBoxPositionSettings() {
			var element = Element;
			var checkBoxPosition = element.CheckBoxPosition;
			Control.CheckboxPosition = checkBoxPosition.ToNative();
			// Gravity depends on both position and alignment; End with Center gives Start |
			// CenterVertical.
			Control.CheckboxGravity = ValueConverters.GetCheckboxGravity(checkBoxPosition, element.CheckBoxAlignment);
			Element.NativeSizeChanged();
		}
		void AssignLabelPositionSettings() {
			var element = Element;
			Control.LabelGravity = ValueConverters.GetGravity(
				element.LabelHorizontalAlignment,
				element.LabelVerticalAlignment
				);
		}
		void AssignCheckBoxIndent() {
			// The indent is in density-independent pixels, so a value of 8 becomes 8 dp on any
			// screen density.
			Control.SetCheckboxIndent(global::Android.Util.ComplexUnitType.Dip, (float)Element.CheckBoxIndent);
			Element.NativeSizeChanged();
		}
		void AssignCheckBoxDrawable() {
			// The previous load is cancelled first so that only the newest request can apply its
			// result.
			CancelDrawableUpdate();
			cancellationTokenSource = new CancellationTokenSource();
			var token = cancellationTokenSource.Token;
			// The load runs on a worker task and is not awaited; UpdateCheckboxDrawable later
			// applies the result on the main thread.
			Task.Factory.StartNew(async () => await UpdateCheckboxDrawable(token)).ConfigureAwait(false);
		}
		void AssignCheckBoxColor() {
			Control.CheckBoxColor = Element.CheckBoxColor.ToAndroid();
		}
		void AssignCheckedCheckBoxColor() {
			Control.CheckedCheckBoxColor = Element.CheckedCheckBoxColor.ToAndroid();
		}
		void AssignDisabledCheckBoxColor() {
			Control.DisabledCheckBoxColor = Element.DisabledCheckBoxColor.ToAndroid();
		}
		void AssignDisabledCheckedCheckBoxColor() {
			Control.DisabledCheckedCheckBoxColor = Element.DisabledCheckedCheckBoxColor.ToAndroid();
		}
		void AssignLabelColor() {
			Control.LabelTextColor = Element.LabelColor.ToAndroid();
		}
		void AssignDisabledLabelColor() {
			Control.DisabledLabelTextColor = Element.DisabledLabelColor.ToAndroid();
		}
		void AssignLabelFontSettings() {
			var elem = Element;
			var font = FontBuilder.CreateFont(elem.LabelFontAttributes, elem.LabelFontFamily, elem.LabelFontSize);
			// Trace: with the default font on the first call nothing is touched. When
			// LabelFontSize becomes 20, the native typeface and size are saved and the 20 sp font
			// is applied. Returning to the default font restores the saved values.
			if(font == global::Xamarin.Forms.Font.Default && defaultLabelTextSize == 0)
				return;
			if(defaultLabelTextSize == 0) {
				defaultLabelTypeface = Control.LabelTypeface;
				defaultLabelTextSize = Control.LabelTextSize;
			}
			if(font == global::Xamarin.Forms.Font.Default) {
				Control.LabelTypeface = defaultLabelTypeface;
				Control.LabelTextSize = defaultLabelTextSize;
			}
			else {
				Control.LabelTypeface = font.ToTypeface();
				// The size is set in scaled pixels so it follows the user's font scale setting.
				Control.SetLabelTextSize(global::Android.Util.ComplexUnitType.Sp, font.ToScaledPixel());
			}
			Element.NativeSizeChanged();
		}
		void AssignLabelTextDecorations() {
			var labelTextDecorations = Element.LabelTextDecorations;
			// Each decoration flag is set or cleared on its own and other paint flags are kept.
			// Underline alone, for example, clears StrikeThruText and sets UnderlineText.
			if((labelTextDecorations & TextDecorations.Strikethrough) != 0) {
				Control.LabelPaintFlags |= global::Android.Graphics.PaintFlags.StrikeThruText;
			}
			else Control.LabelPaintFlags &= ~global::Android.Graphics.PaintFlags.StrikeThruText;
			if((labelTextDecorations & TextDecorations.Underline) != 0) {
				Control.LabelPaintFlags |= global::Android.Graphics.PaintFlags.UnderlineText;
			}
			else Control.LabelPaintFlags &= ~global::Android.Graphics.PaintFlags.UnderlineText;
		}

		/// <summary>
		/// Called by the native control on a user toggle, where Indeterminate maps to null. It is
		/// skipped while AssignValue holds the locker.
		/// </summary>
		public void OnValueChanged(DevExpress.Xamarin.Android.Editors.CheckEdit edit, [global::Android.Runtime.GeneratedEnum] CheckEditValue newValue) {
			locker.DoIfNotLocked(() => Controller.SetValueFromRenderer(DevExpress.XamarinForms.Editors.CheckEdit.IsCheckedProperty, newValue.ToNullableBool()));
		}

		/// <summary>
		/// Does nothing when no load is pending; otherwise it cancels, disposes and clears the
		/// source so the next request starts with a fresh one.
		/// </summary>
		protected void CancelDrawableUpdate() {
			if(cancellationTokenSource == null)
				return;
			cancellationTokenSource.Cancel();
			cancellationTokenSource.Dispose();
			cancellationTokenSource = null;
		}
		/// <summary>
		/// Element images are read when the load starts; a later change starts a new load that
		/// cancels this one.
		/// </summary>
		async Task UpdateCheckboxDrawable(CancellationToken token) {
			var element = Element;
			var checkedImage = element.CheckedCheckBoxImage;
			var uncheckedImage = element.UncheckedCheckBoxImage;
			var indeterminateImage = element.IndeterminateCheckBoxImage;
			Drawable checkboxDrawable = null;
			// Any state without its own image gets the control's default drawable, so all three
			// states are covered. When all three images are null, checkboxDrawable stays null and
			// null is applied.
			if(checkedImage != null || uncheckedImage != null || indeterminateImage != null) {
				StateListDrawable stateListDrawable = new StateListDrawable();
				var indeterminateDrawable = indeterminateImage != null
					? await indeterminateImage.ToDrawableAsync()
					: DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultIndeterminateCheckboxDrawable(Context);
				var checkedDrawable = checkedImage != null
					? await checkedImage.ToDrawableAsync()
					: DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultCheckedCheckboxDrawable(Context);
				var uncheckedDrawable = uncheckedImage != null
					? await uncheckedImage.ToDrawableAsync()
					: DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultUncheckedCheckboxDrawable(Context);
				// A StateListDrawable uses the first entry whose state set matches, so the order
				// of these three calls decides precedence.
				stateListDrawable.AddState(Constants.IndeterminateState.ToArray(), indeterminateDrawable);
				stateListDrawable.AddState(Constants.CheckedState.ToArray(), checkedDrawable);
				stateListDrawable.AddState(Constants.DefaultState.ToArray(), uncheckedDrawable);
				checkboxDrawable = stateListDrawable;
			}
			// A cancelled request drops its result, also when cancelled while the result waits for
			// the main thread; a newer one applies its own.
			Device.BeginInvokeOnMainThread(() => {
				if(!token.IsCancellationRequested) {
					Control.CheckboxDrawable = checkboxDrawable;
					Element.NativeSizeChanged();
				}
			});
		}
	}
	/// <summary>
	/// Converts Forms editor values to native ones and back; unsupported enum values throw instead
	/// of falling back.
	/// </summary>
	public static class ValueConverters {
		/// <summary>
		/// null becomes Indeterminate, true becomes Checked, and false becomes Unchecked.
		/// </summary>
		public static CheckEditValue ToCheckEditValue(this bool? value) {
			if(!value.HasValue)
				return CheckEditValue.Indeterminate;
			return value.Value ? CheckEditValue.Checked : CheckEditValue.Unchecked;
		}
		/// <summary>
		/// Reverses ToCheckEditValue; any value other than Unchecked or Checked, Indeterminate
		/// included, becomes null.
		/// </summary>
		public static bool? ToNullableBool(this CheckEditValue value) {
			switch(value) {
				case CheckEditValue.Unchecked:
					return false;
				case CheckEditValue.Checked:
					return true;
				default:
					return null;
			}
		}
		/// <summary>
		/// Start and End map to the fixed Left and Right sides.
		/// </summary>
		public static Xamarin.Android.Editors.CheckBoxPosition ToNative(this CheckBoxPosition value) {
			switch(value) {
				case CheckBoxPosition.Start:
					return Xamarin.Android.Editors.CheckBoxPosition.Left;
				case CheckBoxPosition.End:
					return Xamarin.Android.Editors.CheckBoxPosition.Right;
				case CheckBoxPosition.Top:
					return Xamarin.Android.Editors.CheckBoxPosition.Top;
				case CheckBoxPosition.Bottom:
					return Xamarin.Android.Editors.CheckBoxPosition.Bottom;
				default:
					throw new ArgumentOutOfRangeException(nameof(value), "The specified value is not supported.");
			}
		}
		/// <summary>
		/// Side positions (Start, End) anchor the box at Start and apply the alignment vertically:
		/// Start→Top, Center→CenterVertical, End→Bottom. Top and Bottom anchor it at Top and apply
		/// the alignment horizontally, so Top with End gives Top | End.
		/// </summary>
		public static GravityFlags GetCheckboxGravity(CheckBoxPosition position, TextAlignment alignment) {
			GravityFlags positionGravity, alignmentGravity;
			switch(position) {
				case CheckBoxPosition.Start:
				case CheckBoxPosition.End:
					positionGravity = GravityFlags.Start;
					switch(alignment) {
						case TextAlignment.Start:
							alignmentGravity = GravityFlags.Top;
							break;
						case TextAlignment.Center:
							alignmentGravity = GravityFlags.CenterVertical;
							break;
						case TextAlignment.End:
							alignmentGravity = GravityFlags.Bottom;
							break;
						default:
							throw new InvalidEnumArgumentException("The specified 'alignment' value is not supported.");
					}
					break;
				case CheckBoxPosition.Top:
				case CheckBoxPosition.Bottom:
					positionGravity = GravityFlags.Top;
					switch(alignment) {
						case TextAlignment.Start:
							alignmentGravity = GravityFlags.Start;
							break;
						case TextAlignment.Center:
							alignmentGravity = GravityFlags.CenterHorizontal;
							break;
						case TextAlignment.End:
							alignmentGravity = GravityFlags.End;
							break;
						default:
							throw new InvalidEnumArgumentException("The specified 'alignment' value is not supported.");
					}
					break;
				default:
					throw new InvalidEnumArgumentException("The specified 'position' value is not supported.");
			}
			return positionGravity | alignmentGravity;
		}
		/// <summary>
		/// The two alignments are mapped separately and combined; Center with Center yields
		/// CenterHorizontal | CenterVertical.
		/// </summary>
		public static GravityFlags GetGravity(TextAlignment horizontalAlignment, TextAlignment verticalAlignment) {
			GravityFlags horizontalAlignmentValue;
			switch(horizontalAlignment) {
				case TextAlignment.Start:
					horizontalAlignmentValue = GravityFlags.Start;
					break;
				case TextAlignment.End:
					horizontalAlignmentValue = GravityFlags.End;
					break;
				case TextAlignment.Center:
					horizontalAlignmentValue = GravityFlags.CenterHorizontal;
					break;
				default:
					throw new InvalidEnumArgumentException("The specified 'horizontalAlignment' value is not supported.");
			}
			GravityFlags verticalAlignmentValue;
			switch(verticalAlignment) {
				case TextAlignment.Start:
					verticalAlignmentValue = GravityFlags.Top;
					break;
				case TextAlignment.End:
					verticalAlignmentValue = GravityFlags.Bottom;
					break;
				case TextAlignment.Center:
					verticalAlignmentValue = GravityFlags.CenterVertical;
					break;
				default:
					throw new InvalidEnumArgumentException("The specified 'verticalAlignment' value is not supported.");
			}
			return horizontalAlignmentValue | verticalAlignmentValue;
		}
	}
}
