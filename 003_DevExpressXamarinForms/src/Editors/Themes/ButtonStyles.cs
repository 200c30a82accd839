/*
 * Fills this dictionary with default button values and a SimpleButton style whose setters fetch
 * them by dynamic key, so redefining a key restyles buttons.
 */
using System.Reflection;

namespace DevExpress.XamarinForms.Editors.Themes {
	[global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Themes/ButtonStyles.xaml")]
	public class ButtonStyles : global::Xamarin.Forms.ResourceDictionary {
		
		public ButtonStyles() {
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Uses runtime XAML loading instead when a provider supplies the markup.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent() {
			if (global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery {AssemblyName = typeof(ButtonStyles).GetTypeInfo().Assembly.GetName(), ResourcePath = "Themes/ButtonStyles.xaml", Instance = this})) {
				this.__InitComponentRuntime();
				return;
			}
			if ((global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null) && (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(this.GetType()) != null)) {
				this.__InitComponentRuntime();
				return;
			}
			global::Xamarin.Forms.Color backgroundColor = new global::Xamarin.Forms.Color(0.125490203499794, 0.5333333611488342, 1d, 1d);
			global::Xamarin.Forms.Color disabledBackgroundColor = new global::Xamarin.Forms.Color(0.9254902005195618, 0.9254902005195618, 0.929411768913269, 1d);
			global::Xamarin.Forms.Color textColor = new global::Xamarin.Forms.Color(1d, 1d, 1d, 1d);
			global::Xamarin.Forms.Color pressedTextColor = new global::Xamarin.Forms.Color(1d, 1d, 1d, 1d);
			global::Xamarin.Forms.Color disabledTextColor = new global::Xamarin.Forms.Color(0.6196078658103943, 0.6196078658103943, 0.6196078658103943, 1d);
			global::Xamarin.Forms.Color borderColor = new global::Xamarin.Forms.Color(0d, 0d, 0d, 1d);
			global::Xamarin.Forms.Color pressedBorderColor = new global::Xamarin.Forms.Color(0d, 0d, 0d, 1d);
			global::Xamarin.Forms.Color disabledBorderColor = new global::Xamarin.Forms.Color(0d, 0d, 0d, 1d);
			double borderThickness = 0d;
			global::Xamarin.Forms.Thickness padding = new global::Xamarin.Forms.Thickness(12d, 12d, 12d, 12d);
			global::Xamarin.Forms.CornerRadius cornerRadius = (global::Xamarin.Forms.CornerRadius) new global::Xamarin.Forms.CornerRadiusTypeConverter().ConvertFromInvariantString("4");
			double iconIndent = 8d;
			global::Xamarin.Forms.Color iconColor = new global::Xamarin.Forms.Color(1d, 1d, 1d, 1d);
			string fontFamily = "Roboto";
			double fontSize = 16d;
			bool showShadow = false;
			global::Xamarin.Forms.Xaml.DynamicResourceExtension backgroundColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(backgroundColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				35, 44);
			global::Xamarin.Forms.Setter backgroundColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(backgroundColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				35, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension disabledBackgroundColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(disabledBackgroundColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				37, 52);
			global::Xamarin.Forms.Setter disabledBackgroundColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(disabledBackgroundColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				37, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension textColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(textColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				39, 38);
			global::Xamarin.Forms.Setter textColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(textColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				39, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension pressedTextColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(pressedTextColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				40, 45);
			global::Xamarin.Forms.Setter pressedTextColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(pressedTextColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				40, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension disabledTextColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(disabledTextColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				41, 46);
			global::Xamarin.Forms.Setter disabledTextColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(disabledTextColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				41, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension borderColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(borderColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				43, 40);
			global::Xamarin.Forms.Setter borderColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(borderColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				43, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension pressedBorderColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(pressedBorderColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				44, 47);
			global::Xamarin.Forms.Setter pressedBorderColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(pressedBorderColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				44, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension disabledBorderColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(disabledBorderColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				45, 48);
			global::Xamarin.Forms.Setter disabledBorderColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(disabledBorderColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				45, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension cornerRadiusExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(cornerRadiusExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				47, 41);
			global::Xamarin.Forms.Setter cornerRadiusSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(cornerRadiusSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				47, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension borderThicknessExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(borderThicknessExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				49, 44);
			global::Xamarin.Forms.Setter borderThicknessSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(borderThicknessSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				49, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension paddingExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(paddingExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				50, 36);
			global::Xamarin.Forms.Setter paddingSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(paddingSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				50, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension iconIndentExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(iconIndentExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				52, 39);
			global::Xamarin.Forms.Setter iconIndentSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(iconIndentSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				52, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension iconColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(iconColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				54, 38);
			global::Xamarin.Forms.Setter iconColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(iconColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				54, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension pressedIconColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(pressedIconColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				55, 45);
			global::Xamarin.Forms.Setter pressedIconColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(pressedIconColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				55, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension disabledIconColorExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(disabledIconColorExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				56, 46);
			global::Xamarin.Forms.Setter disabledIconColorSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(disabledIconColorSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				56, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension fontFamilyExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(fontFamilyExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				58, 39);
			global::Xamarin.Forms.Setter fontFamilySetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(fontFamilySetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				58, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension fontSizeExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(fontSizeExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				59, 37);
			global::Xamarin.Forms.Setter fontSizeSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(fontSizeSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				59, 10);
			global::Xamarin.Forms.Xaml.DynamicResourceExtension showShadowExtension;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(showShadowExtension = new global::Xamarin.Forms.Xaml.DynamicResourceExtension()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				61, 39);
			global::Xamarin.Forms.Setter showShadowSetter;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(showShadowSetter = new global::Xamarin.Forms.Setter()), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				61, 10);
			global::Xamarin.Forms.Style buttonStyle;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				(buttonStyle = new global::Xamarin.Forms.Style(typeof(global::DevExpress.XamarinForms.Editors.SimpleButton))), 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				34, 6);
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(
				this, 
				new global::System.Uri("Themes/ButtonStyles.xaml;assembly=DevExpress.XamarinForms.Editors", global::System.UriKind.RelativeOrAbsolute), 
				2, 2);
			global::Xamarin.Forms.Internals.NameScope backgroundColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope disabledBackgroundColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope textColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope pressedTextColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope disabledTextColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope borderColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope pressedBorderColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope disabledBorderColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope cornerRadiusScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope borderThicknessScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope paddingScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope iconIndentScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope iconColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope pressedIconColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope disabledIconColorScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope fontFamilyScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope fontSizeScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope showShadowScope = new global::Xamarin.Forms.Internals.NameScope();
			this.Add("DXButtonBackgroundColor", backgroundColor);
			this.Add("DXButtonDisabledBackgroundColor", disabledBackgroundColor);
			this.Add("DXButtonTextColor", textColor);
			this.Add("DXButtonPressedTextColor", pressedTextColor);
			this.Add("DXButtonDisabledTextColor", disabledTextColor);
			this.Add("DXButtonBorderColor", borderColor);
			this.Add("DXButtonPressedBorderColor", pressedBorderColor);
			this.Add("DXButtonDisabledBorderColor", disabledBorderColor);
			this.Add("DXButtonBorderThickness", borderThickness);
			this.Add("DXButtonPadding", padding);
			this.Add("DXButtonCornerRadius", cornerRadius);
			this.Add("DXButtonIconIndent", iconIndent);
			this.Add("DXButtonIconColor", iconColor);
			this.Add("DXButtonFontFamily", fontFamily);
			this.Add("DXButtonFontSize", fontSize);
			this.Add("DXButtonShowShadow", showShadow);
			buttonStyle.ApplyToDerivedTypes = true;
			buttonStyle.CanCascade = true;
			backgroundColorSetter.Property = global::Xamarin.Forms.VisualElement.BackgroundColorProperty;
			backgroundColorExtension.Key = "DXButtonBackgroundColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension backgroundColorMarkup = backgroundColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider backgroundColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider backgroundColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							backgroundColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), backgroundColorScope);
			backgroundColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), backgroundColorTarget);
			backgroundColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), backgroundColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver backgroundColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			backgroundColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			backgroundColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			backgroundColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			backgroundColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(backgroundColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			backgroundColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(35, 44)));
			backgroundColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)backgroundColorMarkup.ProvideValue(backgroundColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(backgroundColorSetter);
			disabledBackgroundColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.DisabledBackgroundColorProperty;
			disabledBackgroundColorExtension.Key = "DXButtonDisabledBackgroundColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension disabledBackgroundColorMarkup = disabledBackgroundColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider disabledBackgroundColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider disabledBackgroundColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							disabledBackgroundColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), disabledBackgroundColorScope);
			disabledBackgroundColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), disabledBackgroundColorTarget);
			disabledBackgroundColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), disabledBackgroundColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver disabledBackgroundColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			disabledBackgroundColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			disabledBackgroundColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			disabledBackgroundColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			disabledBackgroundColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(disabledBackgroundColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			disabledBackgroundColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(37, 52)));
			disabledBackgroundColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)disabledBackgroundColorMarkup.ProvideValue(disabledBackgroundColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(disabledBackgroundColorSetter);
			textColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.TextColorProperty;
			textColorExtension.Key = "DXButtonTextColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension textColorMarkup = textColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider textColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider textColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							textColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), textColorScope);
			textColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), textColorTarget);
			textColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), textColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver textColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			textColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			textColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			textColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			textColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(textColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			textColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(39, 38)));
			textColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)textColorMarkup.ProvideValue(textColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(textColorSetter);
			pressedTextColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.PressedTextColorProperty;
			pressedTextColorExtension.Key = "DXButtonPressedTextColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension pressedTextColorMarkup = pressedTextColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider pressedTextColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider pressedTextColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							pressedTextColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), pressedTextColorScope);
			pressedTextColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), pressedTextColorTarget);
			pressedTextColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), pressedTextColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver pressedTextColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			pressedTextColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			pressedTextColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			pressedTextColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			pressedTextColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(pressedTextColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			pressedTextColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(40, 45)));
			pressedTextColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)pressedTextColorMarkup.ProvideValue(pressedTextColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(pressedTextColorSetter);
			disabledTextColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.DisabledTextColorProperty;
			disabledTextColorExtension.Key = "DXButtonDisabledTextColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension disabledTextColorMarkup = disabledTextColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider disabledTextColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider disabledTextColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							disabledTextColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), disabledTextColorScope);
			disabledTextColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), disabledTextColorTarget);
			disabledTextColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), disabledTextColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver disabledTextColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			disabledTextColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			disabledTextColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			disabledTextColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			disabledTextColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(disabledTextColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			disabledTextColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(41, 46)));
			disabledTextColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)disabledTextColorMarkup.ProvideValue(disabledTextColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(disabledTextColorSetter);
			borderColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.BorderColorProperty;
			borderColorExtension.Key = "DXButtonBorderColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension borderColorMarkup = borderColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider borderColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider borderColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							borderColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), borderColorScope);
			borderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), borderColorTarget);
			borderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), borderColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver borderColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			borderColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			borderColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			borderColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			borderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(borderColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			borderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(43, 40)));
			borderColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)borderColorMarkup.ProvideValue(borderColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(borderColorSetter);
			pressedBorderColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.PressedBorderColorProperty;
			pressedBorderColorExtension.Key = "DXButtonPressedBorderColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension pressedBorderColorMarkup = pressedBorderColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider pressedBorderColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider pressedBorderColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							pressedBorderColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), pressedBorderColorScope);
			pressedBorderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), pressedBorderColorTarget);
			pressedBorderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), pressedBorderColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver pressedBorderColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			pressedBorderColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			pressedBorderColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			pressedBorderColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			pressedBorderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(pressedBorderColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			pressedBorderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(44, 47)));
			pressedBorderColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)pressedBorderColorMarkup.ProvideValue(pressedBorderColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(pressedBorderColorSetter);
			disabledBorderColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.DisabledBorderColorProperty;
			disabledBorderColorExtension.Key = "DXButtonDisabledBorderColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension disabledBorderColorMarkup = disabledBorderColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider disabledBorderColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider disabledBorderColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							disabledBorderColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), disabledBorderColorScope);
			disabledBorderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), disabledBorderColorTarget);
			disabledBorderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), disabledBorderColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver disabledBorderColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			disabledBorderColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			disabledBorderColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			disabledBorderColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			disabledBorderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(disabledBorderColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			disabledBorderColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(45, 48)));
			disabledBorderColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)disabledBorderColorMarkup.ProvideValue(disabledBorderColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(disabledBorderColorSetter);
			cornerRadiusSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.CornerRadiusProperty;
			cornerRadiusExtension.Key = "DXButtonCornerRadius";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension cornerRadiusMarkup = cornerRadiusExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider cornerRadiusServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider cornerRadiusTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							cornerRadiusSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), cornerRadiusScope);
			cornerRadiusServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), cornerRadiusTarget);
			cornerRadiusServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), cornerRadiusTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver cornerRadiusNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			cornerRadiusNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			cornerRadiusNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			cornerRadiusNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			cornerRadiusServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(cornerRadiusNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			cornerRadiusServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(47, 41)));
			cornerRadiusSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)cornerRadiusMarkup.ProvideValue(cornerRadiusServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(cornerRadiusSetter);
			borderThicknessSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.BorderThicknessProperty;
			borderThicknessExtension.Key = "DXButtonBorderThickness";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension borderThicknessMarkup = borderThicknessExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider borderThicknessServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider borderThicknessTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							borderThicknessSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), borderThicknessScope);
			borderThicknessServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), borderThicknessTarget);
			borderThicknessServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), borderThicknessTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver borderThicknessNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			borderThicknessNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			borderThicknessNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			borderThicknessNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			borderThicknessServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(borderThicknessNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			borderThicknessServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(49, 44)));
			borderThicknessSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)borderThicknessMarkup.ProvideValue(borderThicknessServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(borderThicknessSetter);
			paddingSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.PaddingProperty;
			paddingExtension.Key = "DXButtonPadding";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension paddingMarkup = paddingExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider paddingServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider paddingTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							paddingSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), paddingScope);
			paddingServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), paddingTarget);
			paddingServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), paddingTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver paddingNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			paddingNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			paddingNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			paddingNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			paddingServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(paddingNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			paddingServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(50, 36)));
			paddingSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)paddingMarkup.ProvideValue(paddingServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(paddingSetter);
			iconIndentSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.IconIndentProperty;
			iconIndentExtension.Key = "DXButtonIconIndent";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension iconIndentMarkup = iconIndentExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider iconIndentServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider iconIndentTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							iconIndentSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), iconIndentScope);
			iconIndentServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), iconIndentTarget);
			iconIndentServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), iconIndentTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver iconIndentNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			iconIndentNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			iconIndentNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			iconIndentNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			iconIndentServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(iconIndentNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			iconIndentServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(52, 39)));
			iconIndentSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)iconIndentMarkup.ProvideValue(iconIndentServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(iconIndentSetter);
			iconColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.IconColorProperty;
			iconColorExtension.Key = "DXButtonIconColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension iconColorMarkup = iconColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider iconColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider iconColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							iconColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), iconColorScope);
			iconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), iconColorTarget);
			iconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), iconColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver iconColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			iconColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			iconColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			iconColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			iconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(iconColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			iconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(54, 38)));
			iconColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)iconColorMarkup.ProvideValue(iconColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(iconColorSetter);
			pressedIconColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.PressedIconColorProperty;
			pressedIconColorExtension.Key = "DXButtonIconColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension pressedIconColorMarkup = pressedIconColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider pressedIconColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider pressedIconColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							pressedIconColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), pressedIconColorScope);
			pressedIconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), pressedIconColorTarget);
			pressedIconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), pressedIconColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver pressedIconColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			pressedIconColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			pressedIconColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			pressedIconColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			pressedIconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(pressedIconColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			pressedIconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(55, 45)));
			pressedIconColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)pressedIconColorMarkup.ProvideValue(pressedIconColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(pressedIconColorSetter);
			disabledIconColorSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.DisabledIconColorProperty;
			disabledIconColorExtension.Key = "DXButtonDisabledTextColor";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension disabledIconColorMarkup = disabledIconColorExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider disabledIconColorServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider disabledIconColorTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							disabledIconColorSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), disabledIconColorScope);
			disabledIconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), disabledIconColorTarget);
			disabledIconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), disabledIconColorTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver disabledIconColorNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			disabledIconColorNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			disabledIconColorNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			disabledIconColorNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			disabledIconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(disabledIconColorNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			disabledIconColorServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(56, 46)));
			disabledIconColorSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)disabledIconColorMarkup.ProvideValue(disabledIconColorServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(disabledIconColorSetter);
			fontFamilySetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.FontFamilyProperty;
			fontFamilyExtension.Key = "DXButtonFontFamily";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension fontFamilyMarkup = fontFamilyExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider fontFamilyServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider fontFamilyTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							fontFamilySetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), fontFamilyScope);
			fontFamilyServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), fontFamilyTarget);
			fontFamilyServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), fontFamilyTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver fontFamilyNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			fontFamilyNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			fontFamilyNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			fontFamilyNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			fontFamilyServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(fontFamilyNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			fontFamilyServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(58, 39)));
			fontFamilySetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)fontFamilyMarkup.ProvideValue(fontFamilyServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(fontFamilySetter);
			fontSizeSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.FontSizeProperty;
			fontSizeExtension.Key = "DXButtonFontSize";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension fontSizeMarkup = fontSizeExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider fontSizeServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider fontSizeTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							fontSizeSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), fontSizeScope);
			fontSizeServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), fontSizeTarget);
			fontSizeServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), fontSizeTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver fontSizeNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			fontSizeNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			fontSizeNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			fontSizeNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			fontSizeServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(fontSizeNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			fontSizeServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(59, 37)));
			fontSizeSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)fontSizeMarkup.ProvideValue(fontSizeServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(fontSizeSetter);
			showShadowSetter.Property = global::DevExpress.XamarinForms.Editors.SimpleButton.ShowShadowProperty;
			showShadowExtension.Key = "DXButtonShowShadow";
			global::Xamarin.Forms.Xaml.DynamicResourceExtension showShadowMarkup = showShadowExtension;
			global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider showShadowServices = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider showShadowTarget = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
							showShadowSetter,
							buttonStyle,
							this}, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Setter), "Value"), showShadowScope);
			showShadowServices.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), showShadowTarget);
			showShadowServices.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), showShadowTarget);
			global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver showShadowNamespaces = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			showShadowNamespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			showShadowNamespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			showShadowNamespaces.Add("dxe", "clr-namespace:DevExpress.XamarinForms.Editors");
			showShadowServices.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(showShadowNamespaces, typeof(ButtonStyles).GetTypeInfo().Assembly));
			showShadowServices.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(61, 39)));
			showShadowSetter.Value = ((global::Xamarin.Forms.Internals.DynamicResource)showShadowMarkup.ProvideValue(showShadowServices));
			((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.Setter>)buttonStyle.Setters).Add(showShadowSetter);
			this.Add(buttonStyle);
		}
		
		private void __InitComponentRuntime() {
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(ButtonStyles));
		}
	}
}
