/*
 * Declares every bindable appearance setting the editors share and links the icons inside the box
 * to app code. Each property only wraps GetValue and SetValue on its BindableProperty, so styles,
 * bindings and direct assignment all write one store. Icon clicks arrive from the native side
 * through the explicit IEditController methods. Each raises the matching event and then, for the
 * start, end and clear icons, runs the bound command. Adding or removing a click handler raises
 * the controller-only IconClickedHandlerChanged; after that, the Has…ClickedHandler properties
 * tell which icons now have a listener.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Base of the editors: the box (mode, border, corners, padding), the label, help and error
    /// texts below it, the start, end, error and clear icons with their click events and commands,
    /// and the colours of each state. The theme supplies the colours and sizes through styles.
    /// </summary>
    public abstract class EditBase : View, IEditController {
        /// <summary>
        /// BoxMode starts as Outlined and CornerMode as Round; CornerRadius starts as
        /// default(CornerRadius), which is zero on every corner.
        /// </summary>
        public static readonly BindableProperty BoxModeProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, BoxMode>(e => e.BoxMode, BoxMode.Outlined);
        public static readonly BindableProperty CornerModeProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, CornerMode>(e => e.CornerMode, CornerMode.Round);
        public static readonly BindableProperty CornerRadiusProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, CornerRadius>(e => e.CornerRadius, default(CornerRadius));
        /// <summary>
        /// BoxPadding starts at NaN on all four sides and the three box sizes below start at -1.0.
        /// No real size takes these values, so a size the app sets can always be told apart from
        /// the default.
        /// </summary>
        public static readonly BindableProperty BoxPaddingProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Thickness>(e => e.BoxPadding, new Thickness(double.NaN));
        public static readonly BindableProperty BoxHeightProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.BoxHeight, -1.0);
        public static readonly BindableProperty BoxMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.BoxMinHeight, -1.0);
        public static readonly BindableProperty BoxMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.BoxMinWidth, -1.0);
        /// <summary>
        /// Border thickness is kept per state: unless changed, it is 1.0 when normal, 2.0 when
        /// focused and 1.0 when disabled.
        /// </summary>
        public static readonly BindableProperty BorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.BorderThickness, 1.0);
        public static readonly BindableProperty FocusedBorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.FocusedBorderThickness, 2.0);
        public static readonly BindableProperty DisabledBorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.DisabledBorderThickness, 1.0);
        /// <summary>
        /// The colours here and further down start at Color.Default, the Xamarin.Forms value for no
        /// specific colour, rather than at a concrete colour.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.BorderColor, Color.Default);
        public static readonly BindableProperty FocusedBorderColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.FocusedBorderColor, Color.Default);
        public static readonly BindableProperty DisabledBorderColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.DisabledBorderColor, Color.Default);
        public static readonly BindableProperty DisabledBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.DisabledBackgroundColor, Color.Default);

        public static readonly BindableProperty TextColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.TextColor, Color.Default);
        public static readonly BindableProperty DisabledTextColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.DisabledTextColor, Color.Default);
        /// <summary>
        /// Font sizes in this class start at -1.0, a value no rendered font takes, so an explicit
        /// size can always be told apart from no size.
        /// </summary>
        public static readonly BindableProperty TextFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.TextFontSize, -1.0);
        public static readonly BindableProperty TextFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, string>(e => e.TextFontFamily);
        public static readonly BindableProperty TextFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, FontAttributes>(e => e.TextFontAttributes, FontAttributes.None);
        public static readonly BindableProperty TextHorizontalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, TextAlignment>(e => e.TextHorizontalAlignment, TextAlignment.Start);
        public static readonly BindableProperty PlaceholderTextProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, string>(e => e.PlaceholderText);
        public static readonly BindableProperty PlaceholderColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.PlaceholderColor, Color.Default);

        /// <summary>
        /// Like the border, the label has one colour for each state: normal, focused and disabled.
        /// </summary>
        public static readonly BindableProperty LabelTextProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, string>(e => e.LabelText);
        public static readonly BindableProperty LabelColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.LabelColor, Color.Default);
        public static readonly BindableProperty FocusedLabelColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.FocusedLabelColor, Color.Default);
        public static readonly BindableProperty DisabledLabelColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.DisabledLabelColor, Color.Default);
        public static readonly BindableProperty LabelFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.LabelFontSize, -1.0);
        public static readonly BindableProperty IsLabelFloatingProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, bool>(e => e.IsLabelFloating, true);

        /// <summary>
        /// HasError is stored apart from ErrorText: nothing in this class sets HasError when
        /// ErrorText changes, and HasError starts false.
        /// </summary>
        public static readonly BindableProperty HelpTextProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, string>(e => e.HelpText);
        public static readonly BindableProperty HelpTextColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.HelpTextColor, Color.Default);
        public static readonly BindableProperty DisabledHelpTextColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.DisabledHelpTextColor, Color.Default);
        public static readonly BindableProperty ErrorTextProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, string>(e => e.ErrorText);
        public static readonly BindableProperty ErrorColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.ErrorColor, Color.Default);
        public static readonly BindableProperty HasErrorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, bool>(e => e.HasError, false);
        public static readonly BindableProperty BottomTextFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.BottomTextFontSize, -1.0);
        public static readonly BindableProperty BottomTextFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, string>(e => e.BottomTextFontFamily);
        public static readonly BindableProperty BottomTextFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, FontAttributes>(e => e.BottomTextFontAttributes, FontAttributes.None);
        public static readonly BindableProperty BottomTextTopIndentProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.BottomTextTopIndent, 0.0);
        public static readonly BindableProperty ReserveBottomTextLineProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, bool>(e => e.ReserveBottomTextLine, false);

        /// <summary>
        /// Each icon has its own colour property besides the shared IconColor and
        /// DisabledIconColor; all of them start at Color.Default.
        /// </summary>
        public static readonly BindableProperty IconColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.IconColor, Color.Default);
        public static readonly BindableProperty DisabledIconColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.DisabledIconColor, Color.Default);
        public static readonly BindableProperty IconIndentProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.IconIndent, 0.0);
        public static readonly BindableProperty IconSpacingProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.IconSpacing, 0.0);
        public static readonly BindableProperty IconVerticalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, TextAlignment>(e => e.IconVerticalAlignment, TextAlignment.Center);
        public static readonly BindableProperty StartIconProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, ImageSource>(e => e.StartIcon);
        public static readonly BindableProperty StartIconColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.StartIconColor, Color.Default);
        /// <summary>
        /// The start, end and error icons are shown or hidden by a bool that starts true, while the
        /// clear icon uses the three-way ClearIconVisibility, which starts at Auto.
        /// </summary>
        public static readonly BindableProperty IsStartIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, bool>(e => e.IsStartIconVisible, true);
        /// <summary>
        /// A non-null StartIconCommand on its own makes HasStartIconClickedHandler true; the
        /// command runs after the StartIconClicked handlers, with StartIconCommandParameter.
        /// </summary>
        public static readonly BindableProperty StartIconCommandProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, ICommand>(e => e.StartIconCommand);
        public static readonly BindableProperty StartIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, object>(e => e.StartIconCommandParameter);
        public static readonly BindableProperty EndIconProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, ImageSource>(e => e.EndIcon);
        public static readonly BindableProperty EndIconColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.EndIconColor, Color.Default);
        public static readonly BindableProperty IsEndIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, bool>(e => e.IsEndIconVisible, true);
        public static readonly BindableProperty EndIconCommandProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, ICommand>(e => e.EndIconCommand);
        public static readonly BindableProperty EndIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, object>(e => e.EndIconCommandParameter);
        /// <summary>
        /// The error icon has no command property, so only ErrorIconClicked handlers react to its
        /// clicks.
        /// </summary>
        public static readonly BindableProperty ErrorIconProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, ImageSource>(e => e.ErrorIcon);
        public static readonly BindableProperty ErrorIconColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.ErrorIconColor, Color.Default);
        public static readonly BindableProperty IsErrorIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, bool>(e => e.IsErrorIconVisible, true);
        public static readonly BindableProperty ClearIconProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, ImageSource>(e => e.ClearIcon);
        public static readonly BindableProperty ClearIconColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.ClearIconColor, Color.Default);
        /// <summary>
        /// IconVisibility is the same enum that AutoCompleteEdit uses for SubmitIconVisibility.
        /// </summary>
        public static readonly BindableProperty ClearIconVisibilityProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, IconVisibility>(e => e.ClearIconVisibility, IconVisibility.Auto);
        public static readonly BindableProperty ClearIconCommandProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, ICommand>(e => e.ClearIconCommand);
        public static readonly BindableProperty ClearIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, object>(e => e.ClearIconCommandParameter);
        public static readonly BindableProperty AllowAnimationProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, bool>(e => e.AllowAnimation, true);
        /// <summary>
        /// DisplayText pairs a public read-only property with an internal key, so only code in this
        /// assembly can write it; it starts as null.
        /// </summary>
        internal static readonly BindablePropertyKey DisplayTextPropertyKey = BindableProperty.CreateReadOnly(nameof(DisplayText), typeof(string), typeof(EditBase), null);
        public static readonly BindableProperty DisplayTextProperty = DisplayTextPropertyKey.BindableProperty;
        /// <summary>
        /// The key is private, so outside this class the internal BoxMargin setter is the only way
        /// to write the value; it starts as a zero Thickness.
        /// </summary>
        static readonly BindablePropertyKey BoxMarginPropertyKey = BindableProperty.CreateReadOnly(nameof(BoxMargin), typeof(Thickness), typeof(EditBase), default(Thickness));
        public static readonly BindableProperty BoxMarginProperty = BoxMarginPropertyKey.BindableProperty;

        /// <summary>
        /// The theme's background, disabled background and disabled border thickness for the
        /// current BoxMode; the editor style switches them with a trigger on BoxMode.
        /// </summary>
        internal static readonly BindableProperty DXDefaultBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.DXDefaultBackgroundColor, Color.Default);
        internal static readonly BindableProperty DXDefaultDisabledBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, Color>(e => e.DXDefaultDisabledBackgroundColor, Color.Default);
        /// <summary>
        /// DXDefaultDisabledBorderThickness and DisabledBorderThickness both start at 1.0 but are
        /// separate values; this class never copies one into the other.
        /// </summary>
        internal static readonly BindableProperty DXDefaultDisabledBorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty<EditBase, double>(e => e.DXDefaultDisabledBorderThickness, 1.0);

        /// <summary>
        /// These are the backing delegates for the events with custom accessors below; the
        /// IEditController members test and invoke these fields directly.
        /// </summary>
        event EventHandler startIconClicked;
        event EventHandler endIconClicked;
        event EventHandler errorIconClicked;
        /// <summary>
        /// HandledEventHandler lets clear-icon handlers report back through Handled, which the
        /// other three icon events cannot do.
        /// </summary>
        event HandledEventHandler clearIconClicked;

        /// <summary>
        /// Every editor instance calls LoadTheme in this base constructor, which runs before the
        /// body of the derived class's constructor.
        /// </summary>
        protected EditBase() {
            ThemeLoader.Instance.LoadTheme();
        }

        /// <summary>
        /// Like every property here, the setter goes through SetValue, so BindableObject raises
        /// PropertyChanged only when the value actually changes.
        /// </summary>
        public BoxMode BoxMode {
            get { return (BoxMode)GetValue(BoxModeProperty); }
            set { SetValue(BoxModeProperty, value); }
        }
        public CornerMode CornerMode {
            get { return (CornerMode)GetValue(CornerModeProperty); }
            set { SetValue(CornerModeProperty, value); }
        }
        public CornerRadius CornerRadius {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        public Thickness BoxPadding {
            get { return (Thickness)GetValue(BoxPaddingProperty); }
            set { SetValue(BoxPaddingProperty, value); }
        }
        public double BoxHeight {
            get { return (double)GetValue(BoxHeightProperty); }
            set { SetValue(BoxHeightProperty, value); }
        }
        public double BoxMinHeight {
            get { return (double)GetValue(BoxMinHeightProperty); }
            set { SetValue(BoxMinHeightProperty, value); }
        }
        public double BoxMinWidth {
            get { return (double)GetValue(BoxMinWidthProperty); }
            set { SetValue(BoxMinWidthProperty, value); }
        }
        public double BorderThickness {
            get { return (double)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
        public double FocusedBorderThickness {
            get { return (double)GetValue(FocusedBorderThicknessProperty); }
            set { SetValue(FocusedBorderThicknessProperty, value); }
        }
        public double DisabledBorderThickness {
            get { return (double)GetValue(DisabledBorderThicknessProperty); }
            set { SetValue(DisabledBorderThicknessProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public Color FocusedBorderColor {
            get { return (Color)GetValue(FocusedBorderColorProperty); }
            set { SetValue(FocusedBorderColorProperty, value); }
        }
        public Color DisabledBorderColor {
            get { return (Color)GetValue(DisabledBorderColorProperty); }
            set { SetValue(DisabledBorderColorProperty, value); }
        }
        public Color DisabledBackgroundColor {
            get { return (Color)GetValue(DisabledBackgroundColorProperty); }
            set { SetValue(DisabledBackgroundColorProperty, value); }
        }
        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public Color DisabledTextColor {
            get { return (Color)GetValue(DisabledTextColorProperty); }
            set { SetValue(DisabledTextColorProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML set this size as a NamedSize as well as a number;
        /// LabelFontSize and BottomTextFontSize carry the same converter.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double TextFontSize {
            get { return (double)GetValue(TextFontSizeProperty); }
            set { SetValue(TextFontSizeProperty, value); }
        }
        public string TextFontFamily {
            get { return (string)GetValue(TextFontFamilyProperty); }
            set { SetValue(TextFontFamilyProperty, value); }
        }
        public FontAttributes TextFontAttributes {
            get { return (FontAttributes)GetValue(TextFontAttributesProperty); }
            set { SetValue(TextFontAttributesProperty, value); }
        }
        public TextAlignment TextHorizontalAlignment {
            get { return (TextAlignment)GetValue(TextHorizontalAlignmentProperty); }
            set { SetValue(TextHorizontalAlignmentProperty, value); }
        }
        public string PlaceholderText {
            get { return (string)GetValue(PlaceholderTextProperty); }
            set { SetValue(PlaceholderTextProperty, value); }
        }
        public Color PlaceholderColor {
            get { return (Color)GetValue(PlaceholderColorProperty); }
            set { SetValue(PlaceholderColorProperty, value); }
        }
        public string LabelText {
            get { return (string)GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color FocusedLabelColor {
            get { return (Color)GetValue(FocusedLabelColorProperty); }
            set { SetValue(FocusedLabelColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double LabelFontSize {
            get { return (double)GetValue(LabelFontSizeProperty); }
            set { SetValue(LabelFontSizeProperty, value); }
        }
        public bool IsLabelFloating {
            get { return (bool)GetValue(IsLabelFloatingProperty); }
            set { SetValue(IsLabelFloatingProperty, value); }
        }
        public string HelpText {
            get { return (string)GetValue(HelpTextProperty); }
            set { SetValue(HelpTextProperty, value); }
        }
        public Color HelpTextColor {
            get { return (Color)GetValue(HelpTextColorProperty); }
            set { SetValue(HelpTextColorProperty, value); }
        }
        public Color DisabledHelpTextColor {
            get { return (Color)GetValue(DisabledHelpTextColorProperty); }
            set { SetValue(DisabledHelpTextColorProperty, value); }
        }
        public string ErrorText {
            get { return (string)GetValue(ErrorTextProperty); }
            set { SetValue(ErrorTextProperty, value); }
        }
        public Color ErrorColor {
            get { return (Color)GetValue(ErrorColorProperty); }
            set { SetValue(ErrorColorProperty, value); }
        }
        public bool HasError {
            get { return (bool)GetValue(HasErrorProperty); }
            set { SetValue(HasErrorProperty, value); }
        }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double BottomTextFontSize {
            get { return (double)GetValue(BottomTextFontSizeProperty); }
            set { SetValue(BottomTextFontSizeProperty, value); }
        }
        public string BottomTextFontFamily {
            get { return (string)GetValue(BottomTextFontFamilyProperty); }
            set { SetValue(BottomTextFontFamilyProperty, value); }
        }
        public FontAttributes BottomTextFontAttributes {
            get { return (FontAttributes)GetValue(BottomTextFontAttributesProperty); }
            set { SetValue(BottomTextFontAttributesProperty, value); }
        }
        public double BottomTextTopIndent {
            get { return (double)GetValue(BottomTextTopIndentProperty); }
            set { SetValue(BottomTextTopIndentProperty, value); }
        }
        public bool ReserveBottomTextLine {
            get { return (bool)GetValue(ReserveBottomTextLineProperty); }
            set { SetValue(ReserveBottomTextLineProperty, value); }
        }
        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public Color DisabledIconColor {
            get { return (Color)GetValue(DisabledIconColorProperty); }
            set { SetValue(DisabledIconColorProperty, value); }
        }
        public double IconIndent {
            get { return (double)GetValue(IconIndentProperty); }
            set { SetValue(IconIndentProperty, value); }
        }
        public double IconSpacing {
            get { return (double)GetValue(IconSpacingProperty); }
            set { SetValue(IconSpacingProperty, value); }
        }
        public TextAlignment IconVerticalAlignment {
            get { return (TextAlignment)GetValue(IconVerticalAlignmentProperty); }
            set { SetValue(IconVerticalAlignmentProperty, value); }
        }
        public ImageSource StartIcon {
            get { return (ImageSource)GetValue(StartIconProperty); }
            set { SetValue(StartIconProperty, value); }
        }
        public Color StartIconColor {
            get { return (Color)GetValue(StartIconColorProperty); }
            set { SetValue(StartIconColorProperty, value); }
        }
        public bool IsStartIconVisible {
            get { return (bool)GetValue(IsStartIconVisibleProperty); }
            set { SetValue(IsStartIconVisibleProperty, value); }
        }
        /// <summary>
        /// The command is read at click time, so a command bound or replaced later is used on the
        /// next click without any re-subscription.
        /// </summary>
        public ICommand StartIconCommand {
            get { return (ICommand)GetValue(StartIconCommandProperty); }
            set { SetValue(StartIconCommandProperty, value); }
        }
        /// <summary>
        /// When no parameter is set, null is passed to both CanExecute and Execute.
        /// </summary>
        public object StartIconCommandParameter {
            get { return GetValue(StartIconCommandParameterProperty); }
            set { SetValue(StartIconCommandParameterProperty, value); }
        }
        public ImageSource EndIcon {
            get { return (ImageSource)GetValue(EndIconProperty); }
            set { SetValue(EndIconProperty, value); }
        }
        public Color EndIconColor {
            get { return (Color)GetValue(EndIconColorProperty); }
            set { SetValue(EndIconColorProperty, value); }
        }
        public bool IsEndIconVisible {
            get { return (bool)GetValue(IsEndIconVisibleProperty); }
            set { SetValue(IsEndIconVisibleProperty, value); }
        }
        public ICommand EndIconCommand {
            get { return (ICommand)GetValue(EndIconCommandProperty); }
            set { SetValue(EndIconCommandProperty, value); }
        }
        public object EndIconCommandParameter {
            get { return GetValue(EndIconCommandParameterProperty); }
            set { SetValue(EndIconCommandParameterProperty, value); }
        }
        public ImageSource ErrorIcon {
            get { return (ImageSource)GetValue(ErrorIconProperty); }
            set { SetValue(ErrorIconProperty, value); }
        }
        public Color ErrorIconColor {
            get { return (Color)GetValue(ErrorIconColorProperty); }
            set { SetValue(ErrorIconColorProperty, value); }
        }
        public bool IsErrorIconVisible {
            get { return (bool)GetValue(IsErrorIconVisibleProperty); }
            set { SetValue(IsErrorIconVisibleProperty, value); }
        }
        public ImageSource ClearIcon {
            get { return (ImageSource)GetValue(ClearIconProperty); }
            set { SetValue(ClearIconProperty, value); }
        }
        public Color ClearIconColor {
            get { return (Color)GetValue(ClearIconColorProperty); }
            set { SetValue(ClearIconColorProperty, value); }
        }
        public IconVisibility ClearIconVisibility {
            get { return (IconVisibility)GetValue(ClearIconVisibilityProperty); }
            set { SetValue(ClearIconVisibilityProperty, value); }
        }
        /// <summary>
        /// A non-null ClearIconCommand on its own makes HasClearIconClickedHandler true, even with
        /// no ClearIconClicked handler.
        /// </summary>
        public ICommand ClearIconCommand {
            get { return (ICommand)GetValue(ClearIconCommandProperty); }
            set { SetValue(ClearIconCommandProperty, value); }
        }
        public object ClearIconCommandParameter {
            get { return GetValue(ClearIconCommandParameterProperty); }
            set { SetValue(ClearIconCommandParameterProperty, value); }
        }
        public bool AllowAnimation {
            get { return (bool)GetValue(AllowAnimationProperty); }
            set { SetValue(AllowAnimationProperty, value); }
        }
        /// <summary>
        /// The text the native editor shows for the value (formatted while not focused).
        /// </summary>
        public string DisplayText {
            // There is no setter here; writes go through DisplayTextPropertyKey, because SetValue
            // with the read-only DisplayTextProperty itself throws.
            get { return (string)GetValue(DisplayTextProperty); }
        }
        /// <summary>
        /// The space, in device-independent units, that the native editor keeps around its box
        /// for the label and the texts below it.
        /// </summary>
        public Thickness BoxMargin {
            get { return (Thickness)GetValue(BoxMarginProperty); }
            // The setter writes through the private key, because SetValue with the read-only
            // BoxMarginProperty throws; the setter is internal, so only assembly code can change
            // the margin.
            internal set { SetValue(BoxMarginPropertyKey, value); }
        }
        /// <summary>
        /// The backing fields are internal but these CLR properties are public, so app code can set
        /// the theme defaults by property name while the BindableProperty objects stay inside the
        /// assembly.
        /// </summary>
        public Color DXDefaultBackgroundColor {
            get { return (Color)GetValue(DXDefaultBackgroundColorProperty); }
            set { SetValue(DXDefaultBackgroundColorProperty, value); }
        }
        public Color DXDefaultDisabledBackgroundColor {
            get { return (Color)GetValue(DXDefaultDisabledBackgroundColorProperty); }
            set { SetValue(DXDefaultDisabledBackgroundColorProperty, value); }
        }
        public double DXDefaultDisabledBorderThickness {
            get { return (double)GetValue(DXDefaultDisabledBorderThicknessProperty); }
            set { SetValue(DXDefaultDisabledBorderThicknessProperty, value); }
        }

        /// <summary>
        /// Adding or removing a handler raises IconClickedHandlerChanged, so that the renderer
        /// listens to the native icon only while someone handles its clicks.
        /// </summary>
        public event EventHandler StartIconClicked {
            // The delegate is updated before the change is raised, so a listener that then reads
            // HasStartIconClickedHandler sees the new state. The change is raised even when the
            // removed handler was never added.
            add { startIconClicked += value; RaiseIconClickedHandlerChanged(IconType.Start); }
            remove { startIconClicked -= value; RaiseIconClickedHandlerChanged(IconType.Start); }
        }
        public event EventHandler EndIconClicked {
            add { endIconClicked += value; RaiseIconClickedHandlerChanged(IconType.End); }
            remove { endIconClicked -= value; RaiseIconClickedHandlerChanged(IconType.End); }
        }
        public event EventHandler ErrorIconClicked {
            add { errorIconClicked += value; RaiseIconClickedHandlerChanged(IconType.Error); }
            remove { errorIconClicked -= value; RaiseIconClickedHandlerChanged(IconType.Error); }
        }
        /// <summary>
        /// A handler that sets Handled keeps the text from being cleared.
        /// </summary>
        public event HandledEventHandler ClearIconClicked {
            // The clear icon follows the same order: first update the delegate, then raise the
            // change with IconType.Clear.
            add { clearIconClicked += value; RaiseIconClickedHandlerChanged(IconType.Clear); }
            remove { clearIconClicked -= value; RaiseIconClickedHandlerChanged(IconType.Clear); }
        }

        /// <summary>
        /// This is the private backing for the controller-only event; outside code can subscribe to
        /// it only through an IEditController reference.
        /// </summary>
        event EventHandler<IconClickedEventArgs> iconClickedHandlerChanged;
        /// <summary>
        /// These accessors only forward to the private delegate and, unlike the click events, raise
        /// nothing themselves.
        /// </summary>
        event EventHandler<IconClickedEventArgs> IEditController.IconClickedHandlerChanged {
            add { iconClickedHandlerChanged += value; }
            remove { iconClickedHandlerChanged -= value; }
        }

        /// <summary>
        /// This is true when either a handler or a command is set; for example, a StartIconCommand
        /// with no StartIconClicked handler gives true.
        /// </summary>
        bool IEditController.HasStartIconClickedHandler { get { return startIconClicked != null || StartIconCommand != null; } }
        bool IEditController.HasEndIconClickedHandler { get { return endIconClicked != null || EndIconCommand != null; } }
        /// <summary>
        /// Only the event counts here, because the error icon has no command.
        /// </summary>
        bool IEditController.HasErrorIconClickedHandler { get { return errorIconClicked != null; } }
        bool IEditController.HasClearIconClickedHandler { get { return clearIconClicked != null || ClearIconCommand != null; } }

        /// <summary>
        /// Each icon click raises its event before the command runs.
        /// </summary>
        void IEditController.SendStartIconClicked() {
            // Nothing here catches exceptions, so a handler that throws also keeps
            // StartIconCommand from running.
            startIconClicked?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(StartIconCommand, StartIconCommandParameter);
        }
        /// <summary>
        /// The order is the same as for the start icon: first the handlers, then EndIconCommand if
        /// CanExecute accepts EndIconCommandParameter.
        /// </summary>
        void IEditController.SendEndIconClicked() {
            endIconClicked?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(EndIconCommand, EndIconCommandParameter);
        }
        void IEditController.SendErrorIconClicked() {
            // Only the event is raised, because there is no error icon command to run.
            errorIconClicked?.Invoke(this, EventArgs.Empty);
        }
        bool IEditController.SendClearIconClicked() {
            // A fresh HandledEventArgs starts with Handled false, so with no handler the method
            // returns false.
            var args = new HandledEventArgs();
            clearIconClicked?.Invoke(this, args);
            // The command runs whatever Handled says; only the returned flag reflects what the
            // handlers set.
            ExecuteCommand(ClearIconCommand, ClearIconCommandParameter);
            // Handlers share one args object, so a later handler can reset a Handled value set by
            // an earlier one; the last value wins.
            return args.Handled;
        }

        /// <summary>
        /// The method is internal, so any code in this assembly can announce a handler change; each
        /// call creates new args that name the icon.
        /// </summary>
        internal void RaiseIconClickedHandlerChanged(IconType iconType) {
            iconClickedHandlerChanged?.Invoke(this, new IconClickedEventArgs(iconType));
        }

        /// <summary>
        /// Runs the command when there is one and it can execute with the parameter.
        /// </summary>
        protected internal void ExecuteCommand(ICommand command, object parameter) {
            // The check is repeated on every call, so a command whose CanExecute returns false is
            // skipped without notice; a null command never reaches CanExecute.
            if(command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }

        /// <summary>
        /// Called when editing ends, so that an editor can commit what is pending.
        /// </summary>
        internal virtual void FinishEdit() {
        }
    }

    /// <summary>
    /// Internal event data that names the icon whose click handlers changed; the constructor sets
    /// IconType once.
    /// </summary>
    class IconClickedEventArgs : EventArgs {
        public IconType IconType { get; }

        public IconClickedEventArgs(IconType iconType) {
            IconType = iconType;
        }
    }
}
