namespace DevExpress.XamarinForms.Editors.Themes {
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;

    public partial class EditorsStyles : global::Xamarin.Forms.ResourceDictionary {

        /// <summary>
        /// Base styles are built first, since derived styles use them as BasedOn.
        /// </summary>
        private void InitializeComponent() {
            Setter DynamicSetter(BindableProperty property, string key) {
                return new Setter { Property = property, Value = new DynamicResource(key) };
            }
            Setter SelfSetter(BindableProperty property, string path) {
                return new Setter { Property = property, Value = new Binding(path, source: RelativeBindingSource.Self) };
            }
            Setter FontSizeSetter(BindableProperty property, NamedSize size) {
                return new Setter { Property = property, Value = Device.GetNamedSize(size, typeof(Label)) };
            }

            Add("DXEditBaseBorderThickness", 1d);
            Add("DXEditBaseFocusedBorderThickness", 2d);
            Add("DXEditBaseDisabledFilledBorderThickness", 0d);
            Add("DXEditBaseDisabledOutlinedBorderThickness", 1d);
            Add("DXEditBaseCornerRadius", new CornerRadius(4));
            Add("DXEditBaseBoxMinHeight", -1d);
            Add("DXEditBaseIconIndent", 8d);
            Add("DXEditBaseIconSpacing", 8d);
            Add("DXEditBaseAffixIndent", 4d);
            Add("DXEditBaseBottomTextTopIndent", 0d);
            Add("DXTextEditBaseCharacterCounterIndent", 4d);
            Add("DXEditBaseBoxPadding", new Thickness(double.NaN));
            Add("DXTextEditBaseClearIconVisibility", IconVisibility.Auto);
            Add("DXPasswordEditClearIconVisibility", IconVisibility.Never);

            Style editBaseStyle = new Style(typeof(EditBase));
            editBaseStyle.ApplyToDerivedTypes = true;
            editBaseStyle.CanCascade = true;
            Trigger filledTrigger = new Trigger(typeof(EditBase));
            filledTrigger.Property = EditBase.BoxModeProperty;
            filledTrigger.Value = BoxMode.Filled;
            filledTrigger.Setters.Add(DynamicSetter(EditBase.DXDefaultBackgroundColorProperty, "DXEditBaseFilledBackgroundColor"));
            filledTrigger.Setters.Add(DynamicSetter(EditBase.DXDefaultDisabledBackgroundColorProperty, "DXEditBaseDisabledFilledBackgroundColor"));
            filledTrigger.Setters.Add(DynamicSetter(EditBase.DXDefaultDisabledBorderThicknessProperty, "DXEditBaseDisabledFilledBorderThickness"));
            editBaseStyle.Triggers.Add(filledTrigger);
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.DXDefaultBackgroundColorProperty, "DXEditBaseOutlinedBackgroundColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.DXDefaultDisabledBackgroundColorProperty, "DXEditBaseDisabledOutlinedBackgroundColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.DXDefaultDisabledBorderThicknessProperty, "DXEditBaseDisabledOutlinedBorderThickness"));
            editBaseStyle.Setters.Add(SelfSetter(VisualElement.BackgroundColorProperty, "DXDefaultBackgroundColor"));
            editBaseStyle.Setters.Add(SelfSetter(EditBase.DisabledBackgroundColorProperty, "DXDefaultDisabledBackgroundColor"));
            editBaseStyle.Setters.Add(SelfSetter(EditBase.DisabledBorderThicknessProperty, "DXDefaultDisabledBorderThickness"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.TextColorProperty, "DXEditBaseTextColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.LabelColorProperty, "DXEditBaseLabelColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.IconColorProperty, "DXEditBaseIconColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.PlaceholderColorProperty, "DXEditBasePlaceholderColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.HelpTextColorProperty, "DXEditBaseHelpTextColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.ErrorColorProperty, "DXEditBaseErrorColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.BorderColorProperty, "DXEditBaseBorderColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.BoxPaddingProperty, "DXEditBaseBoxPadding"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.BoxMinHeightProperty, "DXEditBaseBoxMinHeight"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.FocusedLabelColorProperty, "DXEditBaseFocusedLabelColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.FocusedBorderColorProperty, "DXEditBaseFocusedBorderColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.DisabledTextColorProperty, "DXEditBaseDisabledTextColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.DisabledLabelColorProperty, "DXEditBaseDisabledLabelColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.DisabledIconColorProperty, "DXEditBaseDisabledIconColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.DisabledHelpTextColorProperty, "DXEditBaseDisabledHelpTextColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.DisabledBorderColorProperty, "DXEditBaseDisabledBorderColor"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.BorderThicknessProperty, "DXEditBaseBorderThickness"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.FocusedBorderThicknessProperty, "DXEditBaseFocusedBorderThickness"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.DisabledBorderThicknessProperty, "DXEditBaseDisabledBorderThickness"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.CornerRadiusProperty, "DXEditBaseCornerRadius"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.IconIndentProperty, "DXEditBaseIconIndent"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.IconSpacingProperty, "DXEditBaseIconSpacing"));
            editBaseStyle.Setters.Add(DynamicSetter(EditBase.BottomTextTopIndentProperty, "DXEditBaseBottomTextTopIndent"));
            editBaseStyle.Setters.Add(FontSizeSetter(EditBase.TextFontSizeProperty, NamedSize.Default));
            editBaseStyle.Setters.Add(FontSizeSetter(EditBase.LabelFontSizeProperty, NamedSize.Micro));
            editBaseStyle.Setters.Add(FontSizeSetter(EditBase.BottomTextFontSizeProperty, NamedSize.Micro));
            Add(editBaseStyle);

            Style textEditBaseStyle = new Style(typeof(TextEditBase));
            textEditBaseStyle.BasedOn = editBaseStyle;
            textEditBaseStyle.ApplyToDerivedTypes = true;
            textEditBaseStyle.CanCascade = true;
            textEditBaseStyle.Setters.Add(DynamicSetter(TextEditBase.CharacterCounterIndentProperty, "DXTextEditBaseCharacterCounterIndent"));
            textEditBaseStyle.Setters.Add(DynamicSetter(EditBase.ClearIconVisibilityProperty, "DXTextEditBaseClearIconVisibility"));
            Add(textEditBaseStyle);

            Style textEditStyle = new Style(typeof(TextEdit));
            textEditStyle.BasedOn = textEditBaseStyle;
            textEditStyle.ApplyToDerivedTypes = true;
            textEditStyle.CanCascade = true;
            textEditStyle.Setters.Add(DynamicSetter(TextEdit.AffixColorProperty, "DXEditBaseAffixColor"));
            textEditStyle.Setters.Add(DynamicSetter(TextEdit.DisabledAffixColorProperty, "DXEditBaseDisabledAffixColor"));
            textEditStyle.Setters.Add(DynamicSetter(TextEdit.AffixIndentProperty, "DXEditBaseAffixIndent"));
            textEditStyle.Setters.Add(FontSizeSetter(TextEdit.AffixFontSizeProperty, NamedSize.Default));
            Add(textEditStyle);

            Style passwordEditStyle = new Style(typeof(PasswordEdit));
            passwordEditStyle.BasedOn = textEditBaseStyle;
            passwordEditStyle.ApplyToDerivedTypes = true;
            passwordEditStyle.CanCascade = true;
            passwordEditStyle.Setters.Add(DynamicSetter(EditBase.ClearIconVisibilityProperty, "DXPasswordEditClearIconVisibility"));
            Add(passwordEditStyle);

            Style numericEditStyle = new Style(typeof(NumericEdit));
            numericEditStyle.BasedOn = editBaseStyle;
            numericEditStyle.ApplyToDerivedTypes = true;
            numericEditStyle.CanCascade = true;
            Add(numericEditStyle);

            Style itemsEditBaseStyle = new Style(typeof(ItemsEditBase));
            itemsEditBaseStyle.BasedOn = editBaseStyle;
            itemsEditBaseStyle.ApplyToDerivedTypes = true;
            itemsEditBaseStyle.CanCascade = true;
            itemsEditBaseStyle.Setters.Add(DynamicSetter(ItemsEditBase.DropDownBackgroundColorProperty, "DXComboBoxDropDownBackgroundColor"));
            itemsEditBaseStyle.Setters.Add(DynamicSetter(ItemsEditBase.DropDownItemTextColorProperty, "DXComboBoxDropDownItemTextColor"));
            itemsEditBaseStyle.Setters.Add(DynamicSetter(ItemsEditBase.DropDownSelectedItemBackgroundColorProperty, "DXComboBoxDropDownSelectedItemBackgroundColor"));
            itemsEditBaseStyle.Setters.Add(DynamicSetter(ItemsEditBase.DropDownSelectedItemTextColorProperty, "DXComboBoxDropDownSelectedItemTextColor"));
            itemsEditBaseStyle.Setters.Add(FontSizeSetter(ItemsEditBase.DropDownItemFontSizeProperty, NamedSize.Default));
            Add(itemsEditBaseStyle);

            Style autoCompleteEditStyle = new Style(typeof(AutoCompleteEdit));
            autoCompleteEditStyle.BasedOn = itemsEditBaseStyle;
            autoCompleteEditStyle.ApplyToDerivedTypes = true;
            autoCompleteEditStyle.CanCascade = true;
            autoCompleteEditStyle.Setters.Add(DynamicSetter(AutoCompleteEdit.WaitIndicatorColorProperty, "DXAutoCompleteEditWaitIndicatorColor"));
            Add(autoCompleteEditStyle);

            Style checkEditStyle = new Style(typeof(CheckEdit));
            checkEditStyle.Setters.Add(DynamicSetter(CheckEdit.LabelColorProperty, "DXCheckEditLabelColor"));
            checkEditStyle.Setters.Add(DynamicSetter(CheckEdit.DisabledLabelColorProperty, "DXEditBaseDisabledTextColor"));
            Add(checkEditStyle);
        }
    }
}
