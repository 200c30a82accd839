/*
 * Defines read-only settings contracts for each kind of data form item. Each settings interface
 * extends IDataFormItemSettings, whose Accept takes an IDataFormItemVisitor, so a caller can
 * branch on the item kind through the visitor's overloads instead of type checks. Shared text
 * options (inplace label, placeholder, keyboard) come from IDataFormTextItemSettingsBase, and
 * prefix and suffix come from IDataFormTextItemSettingsWithAffix. IDataFormGroup is not item
 * settings: it describes a group's header and content appearance.
 */
#pragma warning disable 1591

using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal {
    public interface IDataFormItemSettings {
        /// <summary>
        /// Returns object, while every Visit overload returns IDataFormItemSettings; what is passed
        /// back is up to the implementation.
        /// </summary>
        object Accept(IDataFormItemVisitor visitor);
    }

    public interface IDataFormGroup {    
        bool AllowCollapse { get; }
        bool IsHeaderVisible { get; }
        Thickness ContentPadding { get; }
        Color HeaderBackgroundColor { get; }
        Color HeaderTextColor { get; }
        double HeaderFontSize { get; }
        Thickness HeaderPadding { get; }
        double EditorHorizontalSpacing { get; }
    }

    public interface IDataFormTextItemSettingsBase {        
        string InplaceLabelText { get; }
        string Placeholder { get; }
        Keyboard Keyboard { get; }
    }

    public interface IDataFormTextItemSettingsWithAffix : IDataFormTextItemSettingsBase {
        string Suffix { get; }
        string Prefix { get; }
    }

    public interface IDataFormDateItemSettings : IDataFormItemSettings, IDataFormTextItemSettingsBase {
        DateTime MinDate { get; }
        DateTime MaxDate { get; }
        string DisplayFormat { get; }
    }

    /// <summary>
    /// Naming IDataFormTextItemSettingsBase again adds no members, because
    /// IDataFormTextItemSettingsWithAffix already inherits it.
    /// </summary>
    public interface IDataFormMaskedItemSettings : IDataFormItemSettings, IDataFormTextItemSettingsWithAffix, IDataFormTextItemSettingsBase {
        string Mask { get; }
    }

    public interface IDataFormMultilineTextItemSettings : IDataFormItemSettings, IDataFormTextItemSettingsBase {
        int MinLineCount { get; }
        int MaxLineCount { get; }
    }

    public interface IDataFormPickerItemSettings : IDataFormItemSettings, IDataFormTextItemSettingsBase {
        string DisplayMember { get; }
        string ValueMember { get; }
        DataTemplate ItemTemplate { get; }
        bool IsFilterEnabled { get; }
    }

    /// <summary>
    /// Through IDataFormBoolItemSettings a switch also carries EditorHorizontalAlignment.
    /// </summary>
    public interface IDataFormSwitchItemSettings : IDataFormBoolItemSettings, IDataFormItemSettings {
        Color OnColor { get; }
        Color ThumbColor { get; }
    }

    public interface IDataFormBoolItemSettings : IDataFormItemSettings {
        LayoutAlignment EditorHorizontalAlignment { get; }
    }

    public interface IDataFormCustomItemSettings : IDataFormItemSettings {
        View EditorView { get; }
    }

    /// <summary>
    /// Adds no members; as a distinct type it still gets its own Visit overload, as do the numeric,
    /// password and time interfaces below.
    /// </summary>
    public interface IDataFormTextItemSettings : IDataFormItemSettings, IDataFormTextItemSettingsWithAffix {
    }

    public interface IDataFormNumericItemSettings : IDataFormItemSettings, IDataFormTextItemSettingsWithAffix {
    }

    public interface IDataFormPasswordItemSettings : IDataFormItemSettings, IDataFormTextItemSettingsBase {
    }

    public interface IDataFormTimeItemSettings : IDataFormItemSettings, IDataFormTextItemSettingsBase {
    }

    public interface IDataFormCheckboxItemSettings : IDataFormBoolItemSettings {
    }
}
