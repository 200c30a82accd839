/*
 * A numeric editor control that holds a decimal value and lets the user step it up or down with
 * icons. The constructor seeds a NumericEditManager from the control's bindable property values
 * and listens to its ValueChanged event. The step handlers write to that manager, and each change
 * it reports is copied back into Value, then announced through the ValueChanged event and
 * ValueChangedCommand. Icon clicks arrive through the INumericEditController methods, which raise
 * the public click events, run the bound command and only then step the value, unless a handler
 * marked the click handled. RaiseComplete signals completion by raising Completed and running
 * ReturnCommand.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Xamarin.Forms;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.Editors {
    public class NumericEdit : EditBase, INumericEditController {
        /// <summary>
        /// Created with the control. The step handlers change the value through it rather than by
        /// setting Value directly, so its ValueChanged handler is where Value gets updated and
        /// listeners get notified.
        /// </summary>
        internal NumericEditManager Manager { get; } = new NumericEditManager();
        /// <summary>
        /// Overrides two inherited defaults: the clear icon is never shown and text is aligned to
        /// the end.
        /// </summary>
        public NumericEdit() {
            SetValueFromRenderer(ClearIconVisibilityProperty, IconVisibility.Never);
            SetValueFromRenderer(TextHorizontalAlignmentProperty, TextAlignment.End);

            // Copies the properties' values as they stand at construction into the manager. With
            // the registered defaults below, the manager gets Value 0, bounds spanning the whole
            // decimal range, looping on, nulls off and an empty display format.
            Manager.AllowNullValue = AllowNullValue;
            Manager.AllowLooping = AllowLooping;
            Manager.Value = Value;
            Manager.MinValue = MinValue;
            Manager.MaxValue = MaxValue;
            Manager.MaxDecimalDigitCount = MaxDecimalDigitCount;
            Manager.DisplayFormat = DisplayFormat;
            // Subscribed after the values are copied, so seeding the manager cannot run
            // Manager_ValueChanged back into this control.
            Manager.ValueChanged += Manager_ValueChanged;
        }

        #region Bindable Properties
        /// <summary>
        /// The default is decimal 0, not null, even though the property is decimal?. The default
        /// binding mode is TwoWay, so values written back from the manager reach a bound source
        /// without setting the mode explicitly.
        /// </summary>
        public static readonly BindableProperty ValueProperty = BindableRegistrar<NumericEdit>.Register(x => x.Value)
            .WithDefaultValue(default(decimal)).WithDefaultBinding(BindingMode.TwoWay).AsProperty();

        public decimal? Value {
            get { return (decimal?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Defaults to decimal.MinValue, and MaxValue defaults to decimal.MaxValue, so an
        /// unconfigured editor spans the whole decimal range.
        /// </summary>
        public static readonly BindableProperty MinValueProperty = BindableRegistrar<NumericEdit>.Register(x => x.MinValue)
            .WithDefaultValue(decimal.MinValue).AsProperty();

        public decimal MinValue {
            get { return (decimal)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        public static readonly BindableProperty MaxValueProperty = BindableRegistrar<NumericEdit>.Register(x => x.MaxValue)
            .WithDefaultValue(decimal.MaxValue).AsProperty();

        public decimal MaxValue {
            get { return (decimal)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        /// <summary>
        /// The amount added or subtracted per up or down icon click. It defaults to 1, so from the
        /// default Value of 0 one up click hands 1 to the manager and one down click hands -1.
        /// </summary>
        public static readonly BindableProperty StepValueProperty = BindableRegistrar<NumericEdit>.Register(x => x.StepValue)
            .WithDefaultValue(1M).AsProperty();

        public decimal StepValue {
            get { return (decimal)GetValue(StepValueProperty); }
            set { SetValue(StepValueProperty, value); }
        }

        public static readonly BindableProperty MaxDecimalDigitCountProperty = BindableRegistrar<NumericEdit>.Register(x => x.MaxDecimalDigitCount)
            .WithDefaultValue(-1).AsProperty();

        public int MaxDecimalDigitCount {
            get { return (int)GetValue(MaxDecimalDigitCountProperty); }
            set { SetValue(MaxDecimalDigitCountProperty, value); }
        }

        public static readonly BindableProperty AllowLoopingProperty = BindableRegistrar<NumericEdit>.Register(x => x.AllowLooping)
            .WithDefaultValue(true).AsProperty();

        public bool AllowLooping {
            get { return (bool)GetValue(AllowLoopingProperty); }
            set { SetValue(AllowLoopingProperty, value); }
        }

        public static readonly BindableProperty SelectValueOnFocusProperty = BindableRegistrar<NumericEdit>.Register(x => x.SelectValueOnFocus)
            .AsProperty();
        public bool SelectValueOnFocus {
            get { return (bool)GetValue(SelectValueOnFocusProperty); }
            set { SetValue(SelectValueOnFocusProperty, value); }
        }

        public static readonly BindableProperty DisplayFormatProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.DisplayFormat).WithDefaultValue(string.Empty)
            .AsProperty();

        public string DisplayFormat {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }

        /// <summary>
        /// Defaults to false, so together with Value's default of 0 the editor starts out holding a
        /// number rather than null.
        /// </summary>
        public static readonly BindableProperty AllowNullValueProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.AllowNullValue).WithDefaultValue(false)
            .AsProperty();

        public bool AllowNullValue {
            get { return (bool)GetValue(AllowNullValueProperty); }
            set { SetValue(AllowNullValueProperty, value); }
        }

        public static readonly BindableProperty UpDownIconAlignmentProperty = BindableRegistrar<NumericEdit>
            .Register(x => x.UpDownIconAlignment).WithDefaultValue(Editors.UpDownIconAlignment.End)
            .AsProperty();

        public UpDownIconAlignment UpDownIconAlignment {
            get { return (UpDownIconAlignment)GetValue(UpDownIconAlignmentProperty); }
            set { SetValue(UpDownIconAlignmentProperty, value); }
        }

        public static readonly BindableProperty UpIconProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.UpIcon)
            .AsProperty();

        public ImageSource UpIcon {
            get { return (ImageSource)GetValue(UpIconProperty); }
            set { SetValue(UpIconProperty, value); }
        }
        public static readonly BindableProperty DownIconProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.DownIcon)
            .AsProperty();

        public ImageSource DownIcon {
            get { return (ImageSource)GetValue(DownIconProperty); }
            set { SetValue(DownIconProperty, value); }
        }

        public static readonly BindableProperty IsUpDownIconVisibleProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.IsUpDownIconVisible).WithDefaultValue(false)
            .AsProperty();

        public bool IsUpDownIconVisible {
            get { return (bool)GetValue(IsUpDownIconVisibleProperty); }
            set { SetValue(IsUpDownIconVisibleProperty, value); }
        }

        public static readonly BindableProperty DownIconColorProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.DownIconColor)
            .AsProperty();

        public Color DownIconColor {
            get { return (Color)GetValue(DownIconColorProperty); }
            set { SetValue(DownIconColorProperty, value); }
        }

        public static readonly BindableProperty UpIconColorProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.UpIconColor)
            .AsProperty();

        public Color UpIconColor {
            get { return (Color)GetValue(UpIconColorProperty); }
            set { SetValue(UpIconColorProperty, value); }
        }

        public static readonly BindableProperty IsReadOnlyProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.IsReadOnly).WithDefaultValue(false)
            .AsProperty();

        public bool IsReadOnly {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public static readonly BindableProperty UpIconCommandProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.UpIconCommand)
            .AsProperty();

        public ICommand UpIconCommand {
            get { return (ICommand)GetValue(UpIconCommandProperty); }
            set { SetValue(UpIconCommandProperty, value); }
        }

        public static readonly BindableProperty UpIconCommandParameterProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.UpIconCommandParameter)
            .AsProperty();

        public object UpIconCommandParameter {
            get { return GetValue(UpIconCommandParameterProperty); }
            set { SetValue(UpIconCommandParameterProperty, value); }
        }
        public static readonly BindableProperty DownIconCommandProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.DownIconCommand)
            .AsProperty();

        public ICommand DownIconCommand {
            get { return (ICommand)GetValue(DownIconCommandProperty); }
            set { SetValue(DownIconCommandProperty, value); }
        }

        public static readonly BindableProperty DownIconCommandParameterProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.DownIconCommandParameter)
            .AsProperty();

        public object DownIconCommandParameter {
            get { return GetValue(DownIconCommandParameterProperty); }
            set { SetValue(DownIconCommandParameterProperty, value); }
        }
        public static readonly BindableProperty ValueChangedCommandProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.ValueChangedCommand)
            .AsProperty();

        public ICommand ValueChangedCommand {
            get { return (ICommand)GetValue(ValueChangedCommandProperty); }
            set { SetValue(ValueChangedCommandProperty, value); }
        }

        public static readonly BindableProperty ValueChangedCommandParameterProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.ValueChangedCommandParameter)
            .AsProperty();

        public object ValueChangedCommandParameter {
            get { return GetValue(ValueChangedCommandParameterProperty); }
            set { SetValue(ValueChangedCommandParameterProperty, value); }
        }

        /// <summary>
        /// The three Return properties are registered together here and wrapped below.
        /// ReturnCommand and ReturnCommandParameter are what RaiseComplete executes.
        /// </summary>
        public static readonly BindableProperty ReturnTypeProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.ReturnType)
            .AsProperty();
        public static readonly BindableProperty ReturnCommandProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.ReturnCommand)
            .AsProperty();
        public static readonly BindableProperty ReturnCommandParameterProperty = BindableRegistrar<NumericEdit>
            .Register(t => t.ReturnCommandParameter)
            .AsProperty();

        public ReturnType ReturnType {
            get { return (ReturnType)GetValue(ReturnTypeProperty); }
            set { SetValue(ReturnTypeProperty, value); }
        }
        public ICommand ReturnCommand {
            get { return (ICommand)GetValue(ReturnCommandProperty); }
            set { SetValue(ReturnCommandProperty, value); }
        }

        public object ReturnCommandParameter {
            get { return GetValue(ReturnCommandParameterProperty); }
            set { SetValue(ReturnCommandParameterProperty, value); }
        }

        /// <summary>
        /// The affix properties are created through BindingUtils with an explicit default and a
        /// OneWay default binding mode, unlike the registrar-based properties above.
        /// </summary>
        public static readonly BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, string>(
            t => t.Suffix, String.Empty, BindingMode.OneWay);

        public string Suffix {
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }

        public static readonly BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, string>(
            t => t.Prefix, String.Empty, BindingMode.OneWay);

        public string Prefix {
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }

        public static readonly BindableProperty AffixIndentProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, double>(
            t => t.AffixIndent, 0D, BindingMode.OneWay);

        public double AffixIndent {
            get { return (double)GetValue(AffixIndentProperty); }
            set { SetValue(AffixIndentProperty, value); }
        }

        public static readonly BindableProperty AffixFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, FontAttributes>(
            t => t.AffixFontAttributes, FontAttributes.None, BindingMode.OneWay);

        public FontAttributes AffixFontAttributes {
            get { return (FontAttributes)GetValue(AffixFontAttributesProperty); }
            set { SetValue(AffixFontAttributesProperty, value); }
        }

        public static readonly BindableProperty AffixFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, double>(
            t => t.AffixFontSize, 0D, BindingMode.OneWay);
        /// <summary>
        /// FontSizeConverter lets XAML give this size as a named font size as well as a plain
        /// number.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double AffixFontSize {
            get { return (double)GetValue(AffixFontSizeProperty); }
            set { SetValue(AffixFontSizeProperty, value); }
        }

        public static readonly BindableProperty AffixFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, string>(
            t => t.AffixFontFamily, null, BindingMode.OneWay);

        public string AffixFontFamily {
            get { return (string)GetValue(AffixFontFamilyProperty); }
            set { SetValue(AffixFontFamilyProperty, value); }
        }

        public static readonly BindableProperty AffixColorProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, Color>(
            t => t.AffixColor, Color.Transparent, BindingMode.OneWay);

        public Color AffixColor {
            get { return (Color)GetValue(AffixColorProperty); }
            set { SetValue(AffixColorProperty, value); }
        }

        public static readonly BindableProperty DisabledAffixColorProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, Color>(
            t => t.DisabledAffixColor, Color.Transparent, BindingMode.OneWay);

        public Color DisabledAffixColor {
            get { return (Color)GetValue(DisabledAffixColorProperty); }
            set { SetValue(DisabledAffixColorProperty, value); }
        }

        #endregion
        /// <summary>
        /// Completed is raised by RaiseComplete and ValueChanged by Manager_ValueChanged, each
        /// before the matching command runs.
        /// </summary>
        public event EventHandler Completed;
        public event EventHandler ValueChanged;

        /// <summary>
        /// Each click event is raised before its matching command runs and before the value is
        /// stepped. A handler that sets Handled to true stops the step but not the command.
        /// </summary>
        public event HandledEventHandler UpIconClicked;
        public event HandledEventHandler DownIconClicked;
        /// <summary>
        /// Runs for every change the manager reports. It first copies Manager.Value into Value with
        /// SetValueFromRenderer, so a TwoWay binding sees the new value, then raises ValueChanged
        /// and finally runs ValueChangedCommand. Event subscribers and the command therefore
        /// already read the new Value.
        /// </summary>
        void Manager_ValueChanged(object sender, EventArgs e) {
            SetValueFromRenderer(ValueProperty, Manager.Value);
            ValueChanged?.Invoke(this, new EventArgs());
            ExecuteCommand(ValueChangedCommand, ValueChangedCommandParameter);
        }
        /// <summary>
        /// Called from inside the assembly when editing finishes. The Completed event fires first,
        /// then ReturnCommand runs with its parameter.
        /// </summary>
        internal void RaiseComplete() {
            Completed?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(ReturnCommand, ReturnCommandParameter);
        }

        /// <summary>
        /// Handles an up icon click in three steps. It raises UpIconClicked with Handled initially
        /// false, runs UpIconCommand whatever the handlers did, then adds StepValue unless a
        /// handler set Handled.
        /// </summary>
        bool INumericEditController.SendUpIconClicked() {
            var handledEventArgs = new HandledEventArgs(false);
            UpIconClicked?.Invoke(this, handledEventArgs);
            ExecuteCommand(UpIconCommand, UpIconCommandParameter);
            // The sum is computed from the control's Value, not the manager's, and handed to the
            // manager, which reports any change through Manager_ValueChanged. Because Value is
            // decimal?, a null Value gives null + StepValue = null, so an empty editor is not
            // stepped to a number. With Value 2.5 and StepValue 0.5, the manager receives 3.0.
            if(!handledEventArgs.Handled)
                Manager.Value = Value + StepValue;
            // Tells the caller whether a handler took over the click, which is the same as whether
            // the step was skipped.
            return handledEventArgs.Handled;
        }

        /// <summary>
        /// Mirrors the up handler, using DownIconClicked, DownIconCommand and its parameter in the
        /// same order.
        /// </summary>
        bool INumericEditController.SendDownIconClicked() {
            var handledEventArgs = new HandledEventArgs(false);
            DownIconClicked?.Invoke(this, handledEventArgs);
            ExecuteCommand(DownIconCommand, DownIconCommandParameter);
            // Subtracts StepValue from the control's Value. From 0 with the default step of 1 the
            // manager receives -1, while a null Value again stays null through the lifted
            // subtraction.
            if(!handledEventArgs.Handled)
                Manager.Value = Value - StepValue;
            return handledEventArgs.Handled;
        }
    }
}
