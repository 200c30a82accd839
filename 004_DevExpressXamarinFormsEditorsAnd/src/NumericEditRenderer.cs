/*
 * Connects the NumericEdit element to the native Android NumericEdit control, with the element's
 * Manager owning the text and value logic. Native text edits go to Manager.Text, and
 * Manager.TextChanged writes the resulting text back to the control while keeping the caret in
 * range. Value, range, looping and format properties are copied into the Manager, while appearance
 * properties go straight to the control. UpdateAll configures everything and attaches the event
 * handlers, which OnElementChanged and Dispose detach. ToAndroidExtensions maps the Forms editor
 * enums to their native counterparts.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using DevExpress.XamarinForms.Core;
using DevExpress.Xamarin.Android.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using Color = Xamarin.Forms.Color;
using FontExtensions = Xamarin.Forms.Platform.Android.FontExtensions;

namespace DevExpress.XamarinForms.Editors.Android {
    class NumericEditRenderer : EditRendererBase<NumericEdit, DevExpress.Xamarin.Android.Editors.NumericEdit, INumericEditController>, IOnEditActionListener {
        public NumericEditRenderer(Context context) : base(context) { }

        /// <summary>
        /// Zero means the native affix font has not been captured yet; UpdateAffixFont uses it as
        /// that marker.
        /// </summary>
        float defaultAffixFontTextSize;
        Typeface defaultAffixTextTypeface;
        protected override DevExpress.Xamarin.Android.Editors.NumericEdit CreateNativeControl() {
            return new DevExpress.Xamarin.Android.Editors.NumericEdit(Context);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NumericEdit> e) {
            base.OnElementChanged(e);

            // Handlers are attached in UpdateAll, so they are detached here when the element is
            // swapped, with the old element's manager handler.
            if(e.OldElement != null) {
                // The old element's Manager is unhooked here because Dispose only reaches the
                // current Element's Manager; UpdateAll subscribes the new one.
                e.OldElement.Manager.TextChanged -= Manager_TextChanged;
                Control.TextChanged -= TextChanged;
                Control.UpClicked -= UpClicked;
                Control.DownClicked -= DownClicked;
                Control.ClearClicked -= ClearClicked;
                Control.FocusChange -= FocusChanged;
            }
        }

        void Manager_TextChanged(object sender, EventArgs e) {
            // The caret is saved before the text is replaced and then clamped to the new length.
            // With the caret at 5 and new text "1.5" of length 3, the caret lands at 3.
            int selection = Control.SelectionStart;
            Control.Text = Element.Manager.Text;
            Control.SetSelection(Element.Manager.Text.Length < selection ? Element.Manager.Text.Length : selection);
        }

        protected void FocusChanged(object sender, AView.FocusChangeEventArgs e) {
            // Focus state is passed to the Manager before the selection is adjusted.
            Element.Manager.IsFocused = e.HasFocus;

            if(e.HasFocus) {
                // On focus, either the whole value is selected or, when a DisplayFormat is set,
                // the caret moves to the end of the text. The keyboard is shown in either case.
                if(Element.SelectValueOnFocus) 
                    Control.SelectAll();
                else if(!string.IsNullOrEmpty(Element.DisplayFormat))
                    Control.SetSelection(Control.Text.Length);
                Control.ShowKeyboard();
            }
        }

        void TextChanged(object sender, DevExpress.Xamarin.Android.Editors.TextChangedEventArgs e) {
            // Native text is handed to the Manager, and the up/down icon states are re-evaluated
            // afterwards.
            Element.Manager.Text = e.Text.ToString();
            UpdateUpDownIconsEnabled();
        }

        void UpdateUpDownIconsEnabled() {
            // An arrow is enabled unless the value sits on that bound with looping off, and both
            // arrows are disabled when the element is. For example, Value 10, MaxValue 10 and
            // AllowLooping false disable the up arrow; with AllowLooping true it stays enabled.
            Control.UpImageEnabled = (Element.Value != Element.MaxValue || Element.AllowLooping) && Element.IsEnabled;
            Control.DownImageEnabled = (Element.Value != Element.MinValue || Element.AllowLooping) && Element.IsEnabled;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Nothing follows the switch, so the return and break cases end the same way. Only
            // IsEnabled and unhandled names reach base.OnElementPropertyChanged.
            switch(e.PropertyName) {
                case nameof(Element.AllowNullValue):
                    Element.Manager.AllowNullValue = Element.AllowNullValue;
                    return;
                case nameof(Element.SelectValueOnFocus):
                    Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);
                    return;
                case nameof(Element.DisplayFormat):
                    Element.Manager.DisplayFormat = Element.DisplayFormat;
                    // The display text is refreshed after the Manager receives the new format.
                    SetDisplayTextFromNative();
                    return;
                case nameof(Element.AllowLooping):
                    Element.Manager.AllowLooping = Element.AllowLooping;
                    UpdateUpDownIconsEnabled();
                    return;
                case nameof(Element.MaxDecimalDigitCount):
                    Element.Manager.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
                    return;
                case nameof(Element.Value):
                    Element.Manager.Value = Element.Value;
                    UpdateUpDownIconsEnabled();
                    return;
                case nameof(Element.MinValue):
                    Element.Manager.MinValue = Element.MinValue;
                    UpdateUpDownIconsEnabled();
                    return;
                case nameof(Element.MaxValue):
                    Element.Manager.MaxValue = Element.MaxValue;
                    UpdateUpDownIconsEnabled();
                    return;
                case nameof(Element.UpDownIconAlignment):
                    UpdateUpDownIconAlignment();
                    return;
                case nameof(Element.UpIcon):
                    UpdateUpIcon();
                    return;
                case nameof(Element.DownIcon):
                    UpdateDownIcon();
                    return;
                case nameof(Element.IsUpDownIconVisible):
                    UpdateUpIconVisibility();
                    UpdateDownIconVisibility();
                    return;
                case nameof(Element.DownIconColor):
                    UpdateDownIconColor();
                    return;
                case nameof(Element.UpIconColor):
                    UpdateUpIconColor();
                    return;
                case nameof(Element.IsReadOnly):
                    UpdateReadOnly();
                    return;
                case nameof(Element.ReturnType):
                    UpdateReturnType();
                    return;
                case nameof(Element.IsEnabled):
                    // IsEnabled goes to the base first, then the arrow states are recomputed
                    // because they also depend on it.
                    base.OnElementPropertyChanged(sender, e);
                    UpdateUpDownIconsEnabled();
                    return;
                case nameof(Element.Prefix):
                    UpdatePrefix();
                    break;
                case nameof(Element.Suffix):
                    UpdateSuffix();
                    break;
                case nameof(Element.AffixIndent):
                    UpdateAffixIndent();
                    break;
                case nameof(Element.AffixFontAttributes):
                case nameof(Element.AffixFontSize):
                case nameof(Element.AffixFontFamily):
                    UpdateAffixFont();
                    break;
                case nameof(Element.AffixColor):
                    UpdateAffixColor();
                    break;
                case nameof(Element.DisabledAffixColor):
                    UpdateDisabledAffixColor();
                    break;
                default:
                    base.OnElementPropertyChanged(sender, e);
                    break;
            }
        }

        void UpdateReturnType() {
            Control.ImeActionOptions = Element.ReturnType.ToAndroidImeAction();
        }

        void UpdateReadOnly() {
            Control.ReadOnly = Element.IsReadOnly;
        }

        void UpdateUpIconVisibility() {
            Control.UpIconVisible = Element.IsUpDownIconVisible;
            // Showing or hiding an icon changes the control's size, so the element is told to
            // remeasure.
            Element.NativeSizeChanged();
        }

        void UpdateDownIconVisibility() {
            Control.DownIconVisible = Element.IsUpDownIconVisible;
            Element.NativeSizeChanged();
        }

        void UpdateUpIcon() {
            UpdateIconCore(Element.UpIcon, (d) => {
                Control.UpIcon = d;
                UpdateUpIconVisibility();
            });
        }

        void UpdateDownIcon() {
            UpdateIconCore(Element.DownIcon, (d) => {
                Control.DownIcon = d;
                UpdateDownIconVisibility();
            });
        }

        void UpdateUpDownIconAlignment() {
            Control.UpDownIconAlignment = Element.UpDownIconAlignment.ToAndroid();
        }

        protected override void UpdateAll() {
            base.UpdateAll();

            UpdateUpDownIconAlignment();

            // Custom icons are applied later by UpdateUpIcon and UpdateDownIcon through
            // UpdateIconCore callbacks. Hiding the native icons until then keeps the defaults from
            // appearing, and each callback restores visibility.
            if(Element.UpIcon != null)
                Control.UpIconVisible = false;
            else
                UpdateUpIconVisibility();

            if(Element.DownIcon != null)
                Control.DownIconVisible = false;
            else
                UpdateDownIconVisibility();

            UpdateUpIcon();
            UpdateDownIcon();
            UpdateReadOnly();
            UpdateReturnType();
            UpdateUpDownIconsEnabled();
            UpdatePrefix();
            UpdateSuffix();
            UpdateAffixIndent();
            UpdateAffixFont();
            UpdateAffixColor();
            UpdateDisabledAffixColor();

            // Handlers are attached here rather than in CreateNativeControl; OnElementChanged and
            // Dispose detach them.
            Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);
            Control.FocusChange += FocusChanged;
            Control.TextChanged += TextChanged;
            Control.UpClicked += UpClicked;
            Control.DownClicked += DownClicked;
            Control.ClearClicked += ClearClicked;
            Control.OnEditActionListener = this;

            // The Manager's settings are copied before it is subscribed to and before its Text is
            // shown, so the control starts with the text the Manager derives from these values.
            Element.Manager.AllowNullValue = Element.AllowNullValue;
            Element.Manager.AllowLooping = Element.AllowLooping;
            Element.Manager.Value = Element.Value;
            Element.Manager.MinValue = Element.MinValue;
            Element.Manager.MaxValue = Element.MaxValue;
            Element.Manager.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
            Element.Manager.DisplayFormat = Element.DisplayFormat;
            Element.Manager.TextChanged += Manager_TextChanged;
            Control.Text = Element.Manager.Text;
        }

        protected override void OnAttachedToWindow() {
            base.OnAttachedToWindow();
            // The decimal separator follows the Java default locale's symbols and is read again
            // each time the view is attached to a window.
            Element.Manager.DecimalSeparator = Java.Text.DecimalFormatSymbols.Instance.DecimalSeparator.ToString();
        }

        protected override void UpdateIconColors() {
            base.UpdateIconColors();
            UpdateDownIconColor();
            UpdateUpIconColor();
        }

        void ClearClicked(object sender, EventArgs e) {
            Controller.SendClearIconClicked();
        }

        public void DownClicked(object sender, EventArgs e) {
            Controller.SendDownIconClicked();
        }

        public void UpClicked(object sender, EventArgs e) {
            Controller.SendUpIconClicked();
        }

        protected override void Dispose(bool disposing) {
            // Native handlers are removed only when a control exists, while the Manager
            // subscription is always removed. Both happen whether or not disposing is true.
            if(Control != null) {
                Control.TextChanged -= TextChanged;
                Control.UpClicked -= UpClicked;
                Control.DownClicked -= DownClicked;
                Control.ClearClicked -= ClearClicked;
                Control.FocusChange -= FocusChanged;
                Control.OnEditActionListener = null;
            }
            Element.Manager.TextChanged -= Manager_TextChanged;
            base.Dispose(disposing);
        }

        public bool OnEditorAction(DevExpress.Xamarin.Android.Editors.EditBase edit, [GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId, KeyEvent e) {
            return InternalOnEditorAction(edit, actionId, e);
        }

        protected virtual bool InternalOnEditorAction(DevExpress.Xamarin.Android.Editors.EditBase edit, [GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId, KeyEvent e) {
            AView nextFocus = null;
            // An action counts as completion when it is Done, matches the configured IME action,
            // or is a hardware Enter key-up arriving with an Unspecified action; an Enter key-down
            // does not count.
            if(actionId == global::Android.Views.InputMethods.ImeAction.Done || actionId == Control.ImeActionOptions || (e != null && actionId == global::Android.Views.InputMethods.ImeAction.Unspecified && e.KeyCode == Keycode.Enter && e.Action == KeyEventActions.Up)) {
                // Only a Next action searches forward for another view. Any other completing
                // action, or a search that finds nothing, clears focus and hides the keyboard.
                if(Control.ImeActionOptions == global::Android.Views.InputMethods.ImeAction.Next)
                    nextFocus = FocusSearch(edit, global::Android.Views.FocusSearchDirection.Forward);
                if(nextFocus != null) {
                    nextFocus.RequestFocus();
                    // When focus moves to a view that is not a text editor, the soft keyboard is
                    // hidden.
                    if(!nextFocus.OnCheckIsTextEditor())
                        KeyboardManager.HideKeyboard(edit);
                } else {
                    edit.ClearFocus();
                    KeyboardManager.HideKeyboard(edit);
                }
                // Complete is raised after focus handling for every completing action.
                Element.RaiseComplete();
            }
            // True is returned for every action, including ones that did not complete, so the
            // event is always reported as handled.
            return true;
        }

        void UpdateAffixFont() {
            global::Xamarin.Forms.Font newAffixFont = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.AffixFontSize);
            // Nothing is done while the font is default and the native default was never captured,
            // so an untouched affix font keeps whatever the control already has.
            if(newAffixFont.Equals(global::Xamarin.Forms.Font.Default) && defaultAffixFontTextSize == 0) return;

            // The first non-default font records the native typeface and size so that a later
            // return to default can restore them. The captured size is reapplied with the Px unit.
            if(defaultAffixFontTextSize == 0) {
                defaultAffixTextTypeface = Control.AffixTypeface;
                defaultAffixFontTextSize = Control.AffixTextSize;
            }

            if(newAffixFont.Equals(global::Xamarin.Forms.Font.Default)) {
                Control.AffixTypeface = defaultAffixTextTypeface;
                Control.SetAffixTextSize(ComplexUnitType.Px, defaultAffixFontTextSize);
            }
            else {
                Control.AffixTypeface = newAffixFont.ToTypeface();
                // Custom fonts are applied in scaled pixels taken from ToScaledPixel.
                Control.SetAffixTextSize(ComplexUnitType.Sp, newAffixFont.ToScaledPixel());
            }
            // Affix font, indent and text all change the measured width, so each of their updates
            // asks the element to remeasure.
            Element.NativeSizeChanged();
        }

        void UpdateAffixIndent() {
            // The indent is applied in device-independent pixels.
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
            // Affix colours are converted to packed ARGB integers for the native control.
            Control.AffixColor = Element.AffixColor.ToAndroid().ToArgb();
        }

        void UpdateDisabledAffixColor() {
            Control.DisabledAffixColor = Element.DisabledAffixColor.ToAndroid().ToArgb();
        }

        void UpdateDownIconColor() {
            // Enabled colours combine IconColor with the icon-specific colour, and disabled
            // colours pass DisabledIconColor with Color.Default; the up icon follows the same
            // pattern.
            Control.DownIconColor = GetNativeColor(Element.IconColor, Element.DownIconColor);
            Control.DisabledDownIconColor = GetNativeColor(Element.DisabledIconColor, Color.Default);
        }

        void UpdateUpIconColor() {
            Control.UpIconColor = GetNativeColor(Element.IconColor, Element.UpIconColor);
            Control.DisabledUpIconColor = GetNativeColor(Element.DisabledIconColor, Color.Default);
        }
    }

    public static class ToAndroidExtensions {
        /// <summary>
        /// Each alignment is mapped explicitly; any value other than Start, End and Both throws
        /// NotImplementedException.
        /// </summary>
        public static DevExpress.Xamarin.Android.Editors.UpDownIconAlignment ToAndroid(this XamarinForms.Editors.UpDownIconAlignment alignment) {
            switch(alignment) {
                case XamarinForms.Editors.UpDownIconAlignment.Start: return DevExpress.Xamarin.Android.Editors.UpDownIconAlignment.Start;
                case XamarinForms.Editors.UpDownIconAlignment.End: return DevExpress.Xamarin.Android.Editors.UpDownIconAlignment.End;
                case XamarinForms.Editors.UpDownIconAlignment.Both: return DevExpress.Xamarin.Android.Editors.UpDownIconAlignment.Both;
            }
            throw new NotImplementedException(string.Format("Unexpected UpDownIconAlignment: {0}", alignment));
        }

        public static DevExpress.Xamarin.Android.Editors.IconVisibility ToAndroid(this XamarinForms.Editors.IconVisibility visibility) {
            // The value is converted by member name through Enum.Parse, so both enums must share
            // member names; a name the native enum lacks makes Enum.Parse throw ArgumentException.
            return (DevExpress.Xamarin.Android.Editors.IconVisibility)Enum.Parse(typeof(DevExpress.Xamarin.Android.Editors.IconVisibility), visibility.ToString());
        }

        public static DevExpress.Xamarin.Android.Editors.CornerMode ToAndroid(this XamarinForms.Editors.CornerMode mode) {
            // Uses the same name-based mapping as IconVisibility.
            return (DevExpress.Xamarin.Android.Editors.CornerMode)Enum.Parse(typeof(DevExpress.Xamarin.Android.Editors.CornerMode), mode.ToString());
        }
    }
}
