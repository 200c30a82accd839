/*
 * A check box view with a label. Its state, label text, layout, images, colors and label font are
 * all bindable properties declared through one registrar. IsChecked is a nullable bool that binds
 * two-way by default, and its change hook raises CheckedChanged. Each constructor call first asks
 * the theme loader to load its theme.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public class CheckEdit : View {
        /// <summary>
        /// Shared by every property declaration below. Each Create call names its property through
        /// a lambda over the matching wrapper property.
        /// </summary>
        readonly static BindableRegistrar<CheckEdit> builder = BindableRegistrar.New<CheckEdit>();
        /// <summary>
        /// The default is false rather than null. Two-way default binding means a plain binding
        /// also writes changes back to the source without an explicit Mode. WhenChanged attaches
        /// the hook that raises CheckedChanged.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = builder.Create(e => e.IsChecked).WithDefaultValue(false)
            .WithDefaultBinding(BindingMode.TwoWay)
          .WhenChanged(OnCheckedPropertyChanged)
          .AsProperty();

        /// <summary>
        /// Declarations without WithDefaultValue take whatever default the registrar supplies; this
        /// one and most below set none.
        /// </summary>
        public static readonly BindableProperty LabelProperty = builder.Create(e => e.Label).AsProperty();
        /// <summary>
        /// Held as a non-nullable bool, so the wrapper's cast requires a non-null stored value.
        /// </summary>
        public static readonly BindableProperty AllowIndeterminateInputProperty = builder.Create(e => e.AllowIndeterminateInput).AsProperty();
        /// <summary>
        /// This line and the next three are the only layout properties with explicit defaults:
        /// Start, then Center, Start and Center.
        /// </summary>
        public static readonly BindableProperty CheckBoxPositionProperty = builder.Create(e => e.CheckBoxPosition).WithDefaultValue(CheckBoxPosition.Start).AsProperty();
        public static readonly BindableProperty CheckBoxAlignmentProperty = builder.Create(e => e.CheckBoxAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
        public static readonly BindableProperty LabelHorizontalAlignmentProperty = builder.Create(e => e.LabelHorizontalAlignment).WithDefaultValue(TextAlignment.Start).AsProperty();
        public static readonly BindableProperty LabelVerticalAlignmentProperty = builder.Create(e => e.LabelVerticalAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
        /// <summary>
        /// Unboxed as double by its wrapper, so any value assigned must be a double, not an int.
        /// </summary>
        public static readonly BindableProperty CheckBoxIndentProperty = builder.Create(e => e.CheckBoxIndent).AsProperty();
        /// <summary>
        /// Three image sources, one for each name's state. Each is stored as an ImageSource, so
        /// XAML strings go through the framework's usual image source conversion.
        /// </summary>
        public static readonly BindableProperty CheckedCheckBoxImageProperty = builder.Create(e => e.CheckedCheckBoxImage).AsProperty();
        public static readonly BindableProperty UncheckedCheckBoxImageProperty = builder.Create(e => e.UncheckedCheckBoxImage).AsProperty();
        public static readonly BindableProperty IndeterminateCheckBoxImageProperty = builder.Create(e => e.IndeterminateCheckBoxImage).AsProperty();
        /// <summary>
        /// Four check-box colors, with no explicit defaults.
        /// </summary>
        public static readonly BindableProperty CheckBoxColorProperty = builder.Create(e => e.CheckBoxColor).AsProperty();
        public static readonly BindableProperty CheckedCheckBoxColorProperty = builder.Create(e => e.CheckedCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckBoxColorProperty = builder.Create(e => e.DisabledCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckedCheckBoxColorProperty = builder.Create(e => e.DisabledCheckedCheckBoxColor).AsProperty();
        /// <summary>
        /// Label colors, likewise with no explicit defaults.
        /// </summary>
        public static readonly BindableProperty LabelColorProperty = builder.Create(e => e.LabelColor).AsProperty();
        public static readonly BindableProperty DisabledLabelColorProperty = builder.Create(e => e.DisabledLabelColor).AsProperty();
        /// <summary>
        /// Label font settings. Attributes and decorations are flag enums, so values can be
        /// combined.
        /// </summary>
        public static readonly BindableProperty LabelFontAttributesProperty = builder.Create(e => e.LabelFontAttributes).AsProperty();
        public static readonly BindableProperty LabelFontFamilyProperty = builder.Create(e => e.LabelFontFamily).AsProperty();
        public static readonly BindableProperty LabelFontSizeProperty = builder.Create(e => e.LabelFontSize).AsProperty();
        public static readonly BindableProperty LabelTextDecorationsProperty = builder.Create(e => e.LabelTextDecorations).AsProperty();

        /// <summary>
        /// The cast to bool? lets the getter return null. Assigning null goes through the same
        /// change hook as true or false.
        /// </summary>
        public bool? IsChecked {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
        public string Label {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
        /// <summary>
        /// Unboxing to bool throws if the stored value is not a bool.
        /// </summary>
        public bool AllowIndeterminateInput {
            get { return (bool)GetValue(AllowIndeterminateInputProperty); }
            set { SetValue(AllowIndeterminateInputProperty, value); }
        }
        /// <summary>
        /// Position of the check box relative to the label; the default is Start.
        /// </summary>
        public CheckBoxPosition CheckBoxPosition {
            get { return (CheckBoxPosition)GetValue(CheckBoxPositionProperty); }
            set { SetValue(CheckBoxPositionProperty, value); }
        }
        public TextAlignment CheckBoxAlignment {
            get { return (TextAlignment)GetValue(CheckBoxAlignmentProperty); }
            set { SetValue(CheckBoxAlignmentProperty, value); }
        }
        public TextAlignment LabelHorizontalAlignment {
            get { return (TextAlignment)GetValue(LabelHorizontalAlignmentProperty); }
            set { SetValue(LabelHorizontalAlignmentProperty, value); }
        }
        public TextAlignment LabelVerticalAlignment {
            get { return (TextAlignment)GetValue(LabelVerticalAlignmentProperty); }
            set { SetValue(LabelVerticalAlignmentProperty, value); }
        }
        /// <summary>
        /// Plain double with no declared default or range check.
        /// </summary>
        public double CheckBoxIndent {
            get { return (double)GetValue(CheckBoxIndentProperty); }
            set { SetValue(CheckBoxIndentProperty, value); }
        }
        public ImageSource CheckedCheckBoxImage {
            get { return (ImageSource)GetValue(CheckedCheckBoxImageProperty); }
            set { SetValue(CheckedCheckBoxImageProperty, value); }
        }
        public ImageSource UncheckedCheckBoxImage {
            get { return (ImageSource)GetValue(UncheckedCheckBoxImageProperty); }
            set { SetValue(UncheckedCheckBoxImageProperty, value); }
        }
        public ImageSource IndeterminateCheckBoxImage {
            get { return (ImageSource)GetValue(IndeterminateCheckBoxImageProperty); }
            set { SetValue(IndeterminateCheckBoxImageProperty, value); }
        }
        /// <summary>
        /// Colors are Xamarin.Forms Color structs, so an unset value is whatever the registrar's
        /// default produces.
        /// </summary>
        public Color CheckBoxColor {
            get { return (Color)GetValue(CheckBoxColorProperty); }
            set { SetValue(CheckBoxColorProperty, value); }
        }
        public Color CheckedCheckBoxColor {
            get { return (Color)GetValue(CheckedCheckBoxColorProperty); }
            set { SetValue(CheckedCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckBoxColorProperty); }
            set { SetValue(DisabledCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckedCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckedCheckBoxColorProperty); }
            set { SetValue(DisabledCheckedCheckBoxColorProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        /// <summary>
        /// FontAttributes flags may be combined, for example Bold and Italic together.
        /// </summary>
        public FontAttributes LabelFontAttributes {
            get { return (FontAttributes)GetValue(LabelFontAttributesProperty); }
            set { SetValue(LabelFontAttributesProperty, value); }
        }
        public string LabelFontFamily {
            get { return (string)GetValue(LabelFontFamilyProperty); }
            set { SetValue(LabelFontFamilyProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML give a named size as well as a number.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double LabelFontSize {
            get { return (double)GetValue(LabelFontSizeProperty); }
            set { SetValue(LabelFontSizeProperty, value); }
        }
        /// <summary>
        /// TextDecorations is a flag enum, so underline and strikethrough can both apply.
        /// </summary>
        public TextDecorations LabelTextDecorations {
            get { return (TextDecorations)GetValue(LabelTextDecorationsProperty); }
            set { SetValue(LabelTextDecorationsProperty, value); }
        }

        /// <summary>
        /// Raised only from the IsChecked change hook. It carries no values, so handlers read
        /// IsChecked themselves.
        /// </summary>
        public event EventHandler CheckedChanged;

        /// <summary>
        /// Theme loading is requested on every construction, before the caller sets any property.
        /// </summary>
        public CheckEdit() {
            ThemeLoader.Instance.LoadTheme();
        }

        /// <summary>
        /// The null-conditional call does nothing when no handler is attached.
        /// </summary>
        void RaiseCheckedChanged() {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Receives the changed CheckEdit as its only argument and forwards to that instance's
        /// event raiser.
        /// </summary>
        static void OnCheckedPropertyChanged(CheckEdit edit) {
            edit.RaiseCheckedChanged();
        }
    }
}
