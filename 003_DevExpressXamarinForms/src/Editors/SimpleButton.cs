/*
 * A Xamarin.Forms button view whose appearance, text, icon, optional custom content and command
 * are all bindable properties registered through one shared registrar. Press, release and click
 * come in through the explicit IButtonController methods, which do nothing while the button is
 * disabled. Pressing sets the read-only IsPressed flag, which switches the visual state and raises
 * the matching event. A bound ICommand drives IsEnabled through its CanExecuteChanged event, and
 * any Content view is kept on the button's binding context.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Input;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Editors {
	/// <summary>
	/// Lets a child element written inside the button in XAML become the Content property.
	/// </summary>
	[ContentProperty(nameof(Content))]
	public class SimpleButton : View, IButtonController {
		/// <summary>
		/// Shared by every property below; each Create call takes a lambda naming the CLR property
		/// that the bindable property backs.
		/// </summary>
		static readonly BindableRegistrar<SimpleButton> builder = BindableRegistrar.New<SimpleButton>();
		/// <summary>
		/// Read-only: only this class can set it, through the key, and every change re-runs
		/// ChangeVisualState so the Pressed state follows the flag.
		/// </summary>
		public static readonly BindablePropertyKey IsPressedPropertyKey = builder.Create(it => it.IsPressed)
			.WithDefaultValue(false)
			.WhenChanged(OnIsPressedChanged)
			.AsReadOnlyProperty();
		public static readonly BindableProperty TextProperty = builder.Create(it => it.Text)
			.WithDefaultValue(null)
			.AsProperty();
		public static readonly BindableProperty IconProperty = builder.Create(it => it.Icon)
			.WithDefaultValue(null)
			.AsProperty();
		/// <summary>
		/// Replacing the content re-applies the button's binding context to the new view.
		/// </summary>
		public static readonly BindableProperty ContentProperty = builder.Create(it => it.Content)
			.WithDefaultValue(null)
			.WhenChanged(OnContentPropertyChanged)
			.AsProperty();
		public static readonly BindableProperty CornerModeProperty = builder.Create(it => it.CornerMode)
			.WithDefaultValue(CornerMode.Round)
			.AsProperty();
		public static readonly BindableProperty PressedBackgroundColorProperty = builder.Create(it => it.PressedBackgroundColor)
			.WithDefaultValue(Color.Default)
			.AsProperty();
		public static readonly BindableProperty DisabledBackgroundColorProperty = builder.Create(it => it.DisabledBackgroundColor)
			.WithDefaultValue(Color.Default).AsProperty();
		public static readonly BindableProperty TextColorProperty = builder.Create(it => it.TextColor)
			.WithDefaultValue(Color.Default)
			.AsProperty();
		public static readonly BindableProperty PressedTextColorProperty = builder.Create(it => it.PressedTextColor)
			.WithDefaultValue(Color.Default)
			.AsProperty();
		public static readonly BindableProperty DisabledTextColorProperty = builder.Create(it => it.DisabledTextColor)
			.WithDefaultValue(Color.Default)
			.AsProperty();
		public static readonly BindableProperty IconColorProperty = builder.Create(it => it.IconColor)
			.WithDefaultValue(Color.Default)
			.AsProperty();
		public static readonly BindableProperty PressedIconColorProperty = builder.Create(it => it.PressedIconColor)
			.WithDefaultValue(Color.Default)
			.AsProperty();
		public static readonly BindableProperty DisabledIconColorProperty = builder.Create(it => it.DisabledIconColor)
			.WithDefaultValue(Color.Default)
			.AsProperty();
		public static readonly BindableProperty BorderColorProperty = builder.Create(it => it.BorderColor)
            .WithDefaultValue(Color.Default)
            .AsProperty();
		public static readonly BindableProperty PressedBorderColorProperty = builder.Create(it => it.PressedBorderColor)
			.WithDefaultValue(Color.Default)
			.AsProperty();
		public static readonly BindableProperty DisabledBorderColorProperty = builder.Create(it => it.DisabledBorderColor)
			.WithDefaultValue(Color.Default)
			.AsProperty();
		public static readonly BindableProperty CornerRadiusProperty = builder.Create(it => it.CornerRadius)
			.WithDefaultValue(default(CornerRadius))
			.AsProperty();
		public static readonly BindableProperty BorderThicknessProperty = builder.Create(it => it.BorderThickness)
			.WithDefaultValue(0.0)
			.AsProperty();
		public static readonly BindableProperty PaddingProperty = builder.Create(it => it.Padding)
			.WithDefaultValue(new Thickness(0.0))
			.AsProperty();
		public static readonly BindableProperty IconVisibleProperty = builder.Create(it => it.IconVisible)
			.WithDefaultValue(true)
			.AsProperty();
		public static readonly BindableProperty IconIndentProperty = builder.Create(it => it.IconIndent)
			.WithDefaultValue(0.0)
			.AsProperty();
		public static readonly BindableProperty IconHorizontalPositionProperty = builder.Create(it => it.IconHorizontalPosition)
			.WithDefaultValue(IconHorizontalPosition.Left)
			.AsProperty();
		/// <summary>
		/// The two callbacks together keep one CanExecuteChanged subscription: CommandChanging
		/// detaches the old command and CommandChanged attaches the new one.
		/// </summary>
		public static readonly BindableProperty CommandProperty = builder.Create(it => it.Command)
			.WithDefaultValue(null)
			.WhenChanged(CommandChanged)
			.WhenChanging(CommandChanging)
			.AsProperty();
		/// <summary>
		/// CanExecute takes the parameter, so changing the parameter re-queries it and updates
		/// IsEnabled.
		/// </summary>
		public static readonly BindableProperty CommandParameterProperty = builder.Create(it => it.CommandParameter)
			.WithDefaultValue(null)
			.WhenChanged((SimpleButton button, object oldValue, object newValue) => button.CommandCanExecuteChanged(null, EventArgs.Empty))
			.AsProperty();
		public static readonly BindableProperty FontAttributesProperty = builder.Create(it => it.FontAttributes)
			.WithDefaultValue(FontAttributes.None)
			.AsProperty();
		public static readonly BindableProperty FontFamilyProperty = builder.Create(it => it.FontFamily)
			.WithDefaultValue(null)
			.AsProperty();
		public static readonly BindableProperty FontSizeProperty = builder.Create(it => it.FontSize)
			.WithDefaultValue(double.MinValue)
			.AsProperty();
		public static readonly BindableProperty ShowShadowProperty = builder.Create(it => it.ShowShadow)
			.WithDefaultValue(false)
			.AsProperty();
		public static readonly BindableProperty UseRippleEffectProperty = builder.Create(it => it.UseRippleEffect)
			.WithDefaultValue(true)
			.AsProperty();
		/// <summary>
		/// Public read handle for bindings and styles; writes must go through IsPressedPropertyKey.
		/// </summary>
		public static readonly BindableProperty IsPressedProperty = IsPressedPropertyKey.BindableProperty;
			
		static void OnIsPressedChanged(SimpleButton button, bool oldValue, bool newValue) {
			button.ChangeVisualState();
		}
		static void OnContentPropertyChanged(SimpleButton button, View oldValue, View newValue) {
			button.OnContentChanged();
		}
		/// <summary>
		/// Clearing the command sets IsEnabled back to true and overrides any value set earlier. A
		/// new command is queried at once, because its CanExecuteChanged may not fire until much
		/// later.
		/// </summary>
		static void CommandChanged(SimpleButton button, ICommand oldCommand, ICommand newCommand) {
			if(newCommand == null) {
				button.SetValue(IsEnabledProperty, true);
				return;
			}
			newCommand.CanExecuteChanged += button.CommandCanExecuteChanged;
			button.CommandCanExecuteChanged(null, EventArgs.Empty);
		}
		/// <summary>
		/// If the old command were not detached, its CanExecuteChanged would still reach
		/// CommandCanExecuteChanged, which reads the current Command and would set IsEnabled from
		/// the wrong source.
		/// </summary>
		static void CommandChanging(SimpleButton button, ICommand oldCommand, ICommand newCommand) {
			if(oldCommand != null) {
				oldCommand.CanExecuteChanged -= button.CommandCanExecuteChanged;
			}
		}
		/// <summary>
		/// Sender and event args are ignored; the current Command and CommandParameter are read
		/// each time. With no command, IsEnabled is left as it is.
		/// </summary>
		void CommandCanExecuteChanged(object sender, EventArgs e) {
			if(Command != null) {
				SetValue(IsEnabledProperty, Command.CanExecute(CommandParameter));
			}
		}
		public string Text {
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}
		public View Content {
			get { return (View)GetValue(ContentProperty); }
			set { SetValue(ContentProperty, value); }
		}
		public CornerMode CornerMode {
			get { return (CornerMode)GetValue(CornerModeProperty); }
			set { SetValue(CornerModeProperty, value); }
		}
		public Color PressedBackgroundColor {
			get { return (Color)GetValue(PressedBackgroundColorProperty); }
			set { SetValue(PressedBackgroundColorProperty, value); }
		}
		public Color DisabledBackgroundColor {
			get { return (Color)GetValue(DisabledBackgroundColorProperty); }
			set { SetValue(DisabledBackgroundColorProperty, value); }
		}
		public Color TextColor {
			get { return (Color)GetValue(TextColorProperty); }
			set { SetValue(TextColorProperty, value); }
		}
		public Color PressedTextColor {
			get { return (Color)GetValue(PressedTextColorProperty); }
			set { SetValue(PressedTextColorProperty, value); }
		}
		public Color DisabledTextColor {
			get { return (Color)GetValue(DisabledTextColorProperty); }
			set { SetValue(DisabledTextColorProperty, value); }
		}
		public Color BorderColor {
			get { return (Color)GetValue(BorderColorProperty); }
			set { SetValue(BorderColorProperty, value); }
		}
		public Color PressedBorderColor {
			get { return (Color)GetValue(PressedBorderColorProperty); }
			set { SetValue(PressedBorderColorProperty, value); }
		}
		public Color DisabledBorderColor {
			get { return (Color)GetValue(DisabledBorderColorProperty); }
			set { SetValue(DisabledBorderColorProperty, value); }
		}
		public CornerRadius CornerRadius {
			get { return (CornerRadius)GetValue(CornerRadiusProperty); }
			set { SetValue(CornerRadiusProperty, value); }
		}
		public double BorderThickness {
			get { return (double)GetValue(BorderThicknessProperty); }
			set { SetValue(BorderThicknessProperty, value); }
		}
		public Thickness Padding {
			get { return (Thickness)GetValue(PaddingProperty); }
			set { SetValue(PaddingProperty, value); }
		}
		public ImageSource Icon {
			get { return (ImageSource)GetValue(IconProperty); }
			set { SetValue(IconProperty, value); }
		}
		public Color IconColor {
			get { return (Color)GetValue(IconColorProperty); }
			set { SetValue(IconColorProperty, value); }
		}
		public Color PressedIconColor {
			get { return (Color)GetValue(PressedIconColorProperty); }
			set { SetValue(PressedIconColorProperty, value); }
		}
		public Color DisabledIconColor {
			get { return (Color)GetValue(DisabledIconColorProperty); }
			set { SetValue(DisabledIconColorProperty, value); }
		}
		public double IconIndent {
			get { return (double)GetValue(IconIndentProperty); }
			set { SetValue(IconIndentProperty, value); }
		}
		public IconHorizontalPosition IconHorizontalPosition {
			get { return (IconHorizontalPosition)GetValue(IconHorizontalPositionProperty); }
			set { SetValue(IconHorizontalPositionProperty, value); }
		}
		public bool IconVisible {
			get { return (bool)GetValue(IconVisibleProperty); }
			set { SetValue(IconVisibleProperty, value); }
		}
		public ICommand Command {
			get { return (ICommand)GetValue(CommandProperty); }
			set { SetValue(CommandProperty, value); }
		}
		public object CommandParameter {
			get { return GetValue(CommandParameterProperty); }
			set { SetValue(CommandParameterProperty, value); }
		}
		public FontAttributes FontAttributes {
			get { return (FontAttributes)GetValue(FontAttributesProperty); }
			set { SetValue(FontAttributesProperty, value); }
		}
		public string FontFamily {
			get { return (string)GetValue(FontFamilyProperty); }
			set { SetValue(FontFamilyProperty, value); }
		}
		[TypeConverter(typeof(FontSizeConverter))]
		public double FontSize {
			get { return (double)GetValue(FontSizeProperty); }
			set { SetValue(FontSizeProperty, value); }
		}
		public bool ShowShadow {
			get { return (bool)GetValue(ShowShadowProperty); }
			set { SetValue(ShowShadowProperty, value); }
		}
		public bool UseRippleEffect {
			get { return (bool)GetValue(UseRippleEffectProperty); }
			set { SetValue(UseRippleEffectProperty, value); }
		}
		/// <summary>
		/// The private setter writes through the key; only SendPressed and SendReleased call it.
		/// </summary>
		public bool IsPressed {
			get { return (bool)GetValue(IsPressedProperty); }
			private set { SetValue(IsPressedPropertyKey, value); }
		}
		/// <summary>
		/// The static constructor runs once before the first button is created, and the instance
		/// constructor calls LoadTheme again for every button.
		/// </summary>
		static SimpleButton() {
			ThemeLoader.Instance.LoadTheme();
		}
		public SimpleButton() {
			ThemeLoader.Instance.LoadTheme();
		}
		/// <summary>
		/// An override that skips the base call leaves new content without the button's binding
		/// context.
		/// </summary>
		protected virtual void OnContentChanged() {
			SetInheritedContextOfContent();
		}
		/// <summary>
		/// The base call runs first, so BindingContext already holds the new value when it is
		/// passed to the content.
		/// </summary>
		protected override void OnBindingContextChanged() {
			base.OnBindingContextChanged();
			SetInheritedContextOfContent();
		}
		/// <summary>
		/// The Pressed state is used only while the button is both enabled and pressed; every other
		/// combination goes to the base logic.
		/// </summary>
		protected override void ChangeVisualState() {
			if(IsEnabled && IsPressed) {
				VisualStateManager.GoToState(this, "Pressed");
				return;
			}
			base.ChangeVisualState();
		}
		public event EventHandler Pressed;
		public event EventHandler Released;
		public event EventHandler Clicked;
		/// <summary>
		/// The command runs only when it is set and CanExecute returns true; a null command makes
		/// the ?? yield false. Clicked is raised on every enabled click whatever the command does,
		/// and always after the command has executed.
		/// </summary>
		void IButtonController.SendClicked() {
			if(!IsEnabled)
				return;
			if(Command?.CanExecute(CommandParameter) ?? false)
				Command?.Execute(CommandParameter);
			RaiseClicked();
		}
		/// <summary>
		/// IsPressed is set before Pressed is raised, so handlers already see true and the visual
		/// state has already switched.
		/// </summary>
		void IButtonController.SendPressed() {
			if(!IsEnabled) return;
			IsPressed = true;
			RaisePressed();
		}
		/// <summary>
		/// If the button is disabled between press and release, this returns early and IsPressed
		/// stays true. ChangeVisualState still will not show Pressed, because it also checks
		/// IsEnabled.
		/// </summary>
		void IButtonController.SendReleased() {
			if(!IsEnabled) return;
			IsPressed = false;
			RaiseReleased();
		}
		/// <summary>
		/// With no subscribers the null-conditional call does nothing.
		/// </summary>
		void RaiseClicked() {
			Clicked?.Invoke(this, EventArgs.Empty);
		}
		void RaisePressed() {
			Pressed?.Invoke(this, EventArgs.Empty);
		}
		void RaiseReleased() {
			Released?.Invoke(this, EventArgs.Empty);
		}
		/// <summary>
		/// The context is pushed only when both values are non-null, so setting BindingContext to
		/// null leaves the content with its previous inherited context.
		/// </summary>
		void SetInheritedContextOfContent() {
			BindableObject view = Content;
			object context = BindingContext;
			if(view != null && context != null) {
				Xamarin.Forms.BindableObject.SetInheritedBindingContext(view, context);
			}
		}
	}
}
