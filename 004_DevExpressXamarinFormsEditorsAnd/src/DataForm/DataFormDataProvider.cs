/*
 * Connects a Xamarin.Forms data form to the native Android data form by answering the native
 * provider's callbacks with data from a DataFormDataSource. Groups become native expander
 * descriptors and items become native editor descriptors: dip sizes are converted to pixels and
 * Forms enums are mapped to their native counterparts. A group's own settings are applied first,
 * and form-level values then replace every merged property the group leaves unset. Values travel
 * both ways through DataFormValueProcessor, and combo box items are exchanged as item indexes.
 * Proposed native values are checked by pre-validators, while stored values are checked by
 * post-validators.
 */
using Android.Content;
using Android.Widget;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.DataForm.Validation;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DataFormItemLength = DevExpress.XamarinForms.DataForm.DataFormItemLength;
using AndroidView = Android.Views.View;
using XFView = Xamarin.Forms.View;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.DataForm.Internal;
using AView = global::Android.Views.View;
using Android.Graphics;

using DevExpress.XamarinForms.Core.Android;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    /// <summary>
    /// Native provider callbacks identify a group and an editor by integer ids, and these ids are
    /// resolved through the data source on each call. Descriptors are rebuilt on request rather
    /// than cached here, so they reflect the current group, item and form property values at the
    /// time of the call.
    /// </summary>
    class DataFormDataProvider : Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider {
        readonly DataFormDataSource dataSource;
        readonly DataFormView xfDataForm;
        /// <summary>
        /// Runs in ValidateValue on a value the user proposes, before it is posted to the item.
        /// </summary>
        readonly DataFormPropertyValidator preValidator;
        /// <summary>
        /// Runs in GetErrorForEditor on the value already stored in the item.
        /// </summary>
        readonly DataFormPropertyValidator postValidator;
        readonly Context context;
        /// <summary>
        /// Shared by every SetTypedEditorSettings call; each item's Accept call uses it to produce
        /// that item's type-specific native settings object.
        /// </summary>
        NativeSettingsObjectGenerator visitor = new NativeSettingsObjectGenerator();
        public DataFormDataProvider(Context context, DataFormView xfDataForm, DataFormDataSource dataSource) {
            this.context = context;
            this.xfDataForm = xfDataForm;
            this.dataSource = dataSource;
            this.preValidator = DataFormPropertyValidatorFactory.CreatePreValidators();
            this.postValidator = DataFormPropertyValidatorFactory.CreatePostValidators();
        }
        /// <summary>
        /// Resolves the native group index to a group, then gets that group's items by the group's
        /// name.
        /// </summary>
        public override IList<Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo> GetEditors(int groupIndex) {
            ICollection<DataFormItem> items = dataSource.GetGroupItems(dataSource.GetGroup(groupIndex).GroupName);
            return MakeEditorsInfo(items);
        }
        /// <summary>
        /// A null item collection yields an empty array instead of null, so the native side always
        /// receives a list. Array slots follow the collection's enumeration order.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo[] MakeEditorsInfo(ICollection<DataFormItem> items) {
            if(items == null) return new Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo[] { };
            var editors = new Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo[items.Count];
            int i = 0;
            foreach(var item in items) {
                editors[i] = GetEditorInfo(item, i);
                i++;
            }
            return editors;
        }
        /// <summary>
        /// Converts a Forms device-independent value to Android pixels using the screen density.
        /// For example, 8 at density 2.0 becomes 16f. Callers cast the result to int, which
        /// truncates: 0.5 at density 1.5 gives 0.75 and then 0.
        /// </summary>
        float GetNativeDimensionValue(double xfValue, global::Android.Util.DisplayMetrics displayMetrics) {
            return global::Android.Util.TypedValue.ApplyDimension(global::Android.Util.ComplexUnitType.Dip, (float)xfValue, displayMetrics);
        }
        /// <summary>
        /// Builds the expander from the group's own values first, and
        /// MergeGroupInfoWithDataFormInfo then replaces the properties the group leaves unset. The
        /// merge must run last, or the group values would overwrite the form-level defaults. The
        /// header text falls back to the group name when HeaderText is null.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo GetGroupInfo(DataFormGroup group) {
            global::Android.Util.DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            var info = new Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo(group.GroupName) {
                HeaderBackgroundColor = group.HeaderBackgroundColor.ToAndroid(),
                ContentBackgroundColor = group.ContentBackgroundColor.ToAndroid(),
                HeaderFontColor = group.HeaderTextColor.ToAndroid(),
                HeaderText = group.HeaderText ?? group.GroupName,
                HeaderVisible = group.IsHeaderVisible,
                SeparatorColor = group.RowSeparatorColor.ToAndroid(),
                SeparatorThickness = (int)GetNativeDimensionValue(group.RowSeparatorThickness, displayMetrics),
                LastRowSeparatorVisible = group.IsLastRowSeparatorVisible,
                Collapsed = group.IsCollapsed,
                Collapsable = group.AllowCollapse,
                HeaderFontSize = (float)group.HeaderFontSize,
                HeaderFont = FontBuilder.CreateFont(group.HeaderFontAttributes, group.HeaderFontFamily, group.HeaderFontSize).ToTypeface(),
            };

            // Each side of the padding is converted and truncated separately, so a padding of 10.5
            // dip at density 1 becomes 10 px.
            Thickness xfPadding = group.HeaderPadding;
            info.SetHeaderPadding((int)GetNativeDimensionValue(xfPadding.Left, displayMetrics),
                (int)GetNativeDimensionValue(xfPadding.Top, displayMetrics),
                (int)GetNativeDimensionValue(xfPadding.Right, displayMetrics),
                (int)GetNativeDimensionValue(xfPadding.Bottom, displayMetrics));

            Thickness xfContentPadding = group.ContentPadding;
            info.SetContentPadding((int)GetNativeDimensionValue(xfContentPadding.Left, displayMetrics),
                (int)GetNativeDimensionValue(xfContentPadding.Top, displayMetrics),
                (int)GetNativeDimensionValue(xfContentPadding.Right, displayMetrics),
                (int)GetNativeDimensionValue(xfContentPadding.Bottom, displayMetrics));

            info.EditorSpacing = (int)GetNativeDimensionValue(group.EditorHorizontalSpacing, displayMetrics);

            // The Forms header view is rendered and wrapped by GetView so that the native expander
            // can host it as an Android view.
            if(group.CustomHeader != null)
                info.CustomHeader = GetView(group.CustomHeader);

            MergeGroupInfoWithDataFormInfo(info, group);
            return info;
        }

        /// <summary>
        /// GetActualValue returning null is treated as "not set on this group". In that case the
        /// matching DataFormView value is copied in, converted to pixels or to an Android color
        /// where needed. Group properties that are set keep the values GetGroupInfo assigned.
        /// </summary>
        void MergeGroupInfoWithDataFormInfo(Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo info, DataFormGroup group) {
            global::Android.Util.DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            if(group.GetActualValue(o => o.ContentPadding) == null) {
                Thickness xfContentPadding = xfDataForm.ContentPadding;
                info.SetContentPadding((int)GetNativeDimensionValue(xfContentPadding.Left, displayMetrics),
                    (int)GetNativeDimensionValue(xfContentPadding.Top, displayMetrics),
                    (int)GetNativeDimensionValue(xfContentPadding.Right, displayMetrics),
                    (int)GetNativeDimensionValue(xfContentPadding.Bottom, displayMetrics));
            }
            if(group.GetActualValue(o => o.EditorHorizontalSpacing) == null) {
                info.EditorSpacing = (int)GetNativeDimensionValue(xfDataForm.EditorHorizontalSpacing, displayMetrics);
            }
            if(group.GetActualValue(o => o.HeaderBackgroundColor) == null) {
                info.HeaderBackgroundColor = xfDataForm.GroupHeaderBackgroundColor.ToAndroid();
            }
            if(group.GetActualValue(it => it.ContentBackgroundColor) == null) {
                info.ContentBackgroundColor = xfDataForm.GroupContentBackgroundColor.ToAndroid();
            }
            if(group.GetActualValue(o => o.HeaderTextColor) == null) {
                info.HeaderFontColor = xfDataForm.GroupHeaderTextColor.ToAndroid();
            }
            // Only the header font size falls back here. The HeaderFont typeface assigned in
            // GetGroupInfo is left as it was built from the group's values.
            if(group.GetActualValue(o => o.HeaderFontSize) == null) {
                info.HeaderFontSize = (float)xfDataForm.GroupHeaderFontSize;
            }
            if(group.GetActualValue(o => o.HeaderPadding) == null) {
                Thickness xfPadding = xfDataForm.GroupHeaderPadding;
                info.SetHeaderPadding((int)GetNativeDimensionValue(xfPadding.Left, displayMetrics),
                    (int)GetNativeDimensionValue(xfPadding.Top, displayMetrics),
                    (int)GetNativeDimensionValue(xfPadding.Right, displayMetrics),
                    (int)GetNativeDimensionValue(xfPadding.Bottom, displayMetrics));
            }
            if(group.GetActualValue(o => o.AllowCollapse) == null) {
                info.Collapsable = xfDataForm.AllowCollapseGroups;
            }
            if(group.GetActualValue(o => o.IsHeaderVisible) == null) {
                info.HeaderVisible = xfDataForm.IsGroupHeaderVisible;
            }

            if(group.GetActualValue(o => o.RowSeparatorColor) == null) {
                info.SeparatorColor = xfDataForm.RowSeparatorColor.ToAndroid();
            }

            if(group.GetActualValue(o => o.RowSeparatorThickness) == null) {
                info.SeparatorThickness = (int)GetNativeDimensionValue(xfDataForm.RowSeparatorThickness, displayMetrics);
            }

            if(group.GetActualValue(o => o.IsLastRowSeparatorVisible) == null) {
                info.LastRowSeparatorVisible = xfDataForm.IsLastRowSeparatorVisible;
            }
        }

        /// <summary>
        /// DataFormEditorMergedInfo.Make combines the item's settings with form-level ones before
        /// the common descriptor is built. Alignment comes directly from the item, and
        /// type-specific settings are attached last onto the same descriptor.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo GetEditorInfo(DataFormItem editor, int rowIndex) {
            Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo info = GetEditorSettings(DataFormEditorMergedInfo.Make(editor, xfDataForm), editor.Id);
            info.EditorHorizontalAlignment = convert(editor.GetEditorAlignment());
            SetTypedEditorSettings(info, editor);
            return info;
        }

        /// <summary>
        /// Commit and validation modes come from the form, not the item, so every editor shares
        /// them. Label and editor widths are converted with their min and max bounds by the convert
        /// overloads, which return pixel sizes for absolute values and weights for star values.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo GetEditorSettings(DataFormEditorMergedInfo editor, string id) {
            var info = new Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo(id) {
                FieldName = editor.FieldName,
                ReadOnly = editor.IsReadOnly,
                ReserveBottomTextLine = editor.ReserveBottomTextLine,
                Type = convert(editor.Type),
                CommitMode = convert(xfDataForm.CommitMode),
                ValidationMode = convert(xfDataForm.ValidationMode),
                RowItemIndex = editor.ItemOrderInRow,
                RowSpan = editor.RowSpan,
                LabelText = editor.LabelText,
                LabelPosition = convert(editor.LabelPosition),
                LabelHorizontalAlignment = convert(editor.LabelHorizontalAlignment),
                LabelWidth = convert(editor.LabelWidth, editor.MinLabelWidth, editor.MaxLabelWidth),
                EditorWidth = convert(editor.EditorWidth, editor.MinEditorWidth, editor.MaxEditorWidth),
                Visible = editor.IsVisible,
                LabelVisible = editor.IsLabelVisible
            };
            // Blocks until the icon image source is converted to a drawable, because the
            // descriptor is returned synchronously to the native caller.
            if(editor.LabelIcon != null)
                info.LabelIcon = editor.LabelIcon.ToDrawableAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            // HelpText is left at the native default when the helper text is null or empty.
            if(!string.IsNullOrEmpty(editor.HelperText)) {
                info.HelpText = editor.HelperText;
            }
            info.BackgroundColor = editor.BackgroundColor.ToAndroid();

            global::Android.Util.DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            Thickness xfPadding = editor.Padding;
            info.SetPadding((int)GetNativeDimensionValue(xfPadding.Left, displayMetrics),
              (int)GetNativeDimensionValue(xfPadding.Top, displayMetrics),
              (int)GetNativeDimensionValue(xfPadding.Right, displayMetrics),
              (int)GetNativeDimensionValue(xfPadding.Bottom, displayMetrics));
            // The label indent is truncated to whole pixels like the padding above.
            info.LabelIndent = (int)GetNativeDimensionValue(editor.LabelIndent, displayMetrics);

            // Fonts are applied last, after the padding and colors.
            SetFontSettings(info, editor);
            return info;
        }

        /// <summary>
        /// The visitor returns a settings object for the item, or one that is not usable here. When
        /// it is a BaseSettingsItem, the form's EditorBoxMode is applied to it. Only a result that
        /// is a Java object can be handed to the native descriptor; any other result leaves
        /// TypeSpecificEditorSettings unset.
        /// </summary>
        void SetTypedEditorSettings(Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo info, DataFormItem editor) {
            var settings = editor.Accept(visitor);
            if(settings is BaseSettingsItem item && settings != null) {
                item.BoxMode = xfDataForm.EditorBoxMode;
            }

            if(settings is Java.Lang.Object nativeSettings) {
                info.TypeSpecificEditorSettings = nativeSettings;
            }
        }

        /// <summary>
        /// Manually maps to Manual, LostFocus to LostFocus and PropertyChanged to Input. Any other
        /// value throws.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.CommitMode convert(CommitMode commitMode) {
            switch(commitMode) {
                case CommitMode.Manually:
                    return Com.Devexpress.Editors.DataForm.Protocols.CommitMode.Manual;
                case CommitMode.LostFocus:
                    return Com.Devexpress.Editors.DataForm.Protocols.CommitMode.LostFocus;
                case CommitMode.PropertyChanged:
                    return Com.Devexpress.Editors.DataForm.Protocols.CommitMode.Input;
                default:
                    throw new System.NotImplementedException(commitMode.ToString());
            }
        }

        /// <summary>
        /// The four Forms alignments map one to one; any other value throws NotImplementedException
        /// with that value's name.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment convert(LayoutAlignment alignment) {
            switch(alignment) {
                case LayoutAlignment.Start:
                    return Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment.Start;
                case LayoutAlignment.Center:
                    return Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment.Center;
                case LayoutAlignment.End:
                    return Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment.End;
                case LayoutAlignment.Fill:
                    return Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment.Fill;
                default:
                    throw new System.NotImplementedException(alignment.ToString());
            }
        }

        /// <summary>
        /// Left, Right and Top map directly; any other label position throws
        /// NotImplementedException.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition convert(DataFormLabelPosition labelPosition) {
            switch(labelPosition) {
                case DataFormLabelPosition.Left:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition.Left;
                case DataFormLabelPosition.Right:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition.Right;
                case DataFormLabelPosition.Top:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition.Top;
                default:
                    throw new System.NotImplementedException(labelPosition.ToString());
            }
        }

        /// <summary>
        /// A star length keeps its Value as a proportional weight. For example, 2* stays 2f. An
        /// absolute length is converted to pixels, so 100 at density 3 becomes 300f. Min and max
        /// are always converted and truncated to int pixels. The native size also carries the star
        /// and auto flags.
        /// </summary>
        internal Com.Devexpress.Editors.DataForm.Protocols.DXSize convert(GridLength size, double minValue, double maxValue) {
            global::Android.Util.DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            float value = size.IsStar ? (float)size.Value : GetNativeDimensionValue(size.Value, displayMetrics);
            return new Com.Devexpress.Editors.DataForm.Protocols.DXSize(value, (int)GetNativeDimensionValue(minValue, displayMetrics), (int)GetNativeDimensionValue(maxValue, displayMetrics), size.IsStar, size.IsAuto);
        }

        /// <summary>
        /// Works like the GridLength overload, except that the auto flag is always false for
        /// DataFormItemLength.
        /// </summary>
        internal Com.Devexpress.Editors.DataForm.Protocols.DXSize convert(DataFormItemLength size, double minValue, double maxValue) {
            global::Android.Util.DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            float value = size.IsStar ? (float)size.Value : GetNativeDimensionValue(size.Value, displayMetrics);
            return new Com.Devexpress.Editors.DataForm.Protocols.DXSize(value, (int)GetNativeDimensionValue(minValue, displayMetrics), (int)GetNativeDimensionValue(maxValue, displayMetrics), size.IsStar, false);
        }

        /// <summary>
        /// Unlike the other converters, an editor type with no native match does not throw; it
        /// falls back to the Text editor.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.EditorType convert(EditorType editorType) {
            switch(editorType) {
                case EditorType.Switch:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Switch;
                case EditorType.Checkbox:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Checkbox;
                case EditorType.Text:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Text;
                case EditorType.Time:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Time;
                case EditorType.Date:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Date;
                case EditorType.Picker:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Picker;
                case EditorType.MultilineText:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.MultilineText;
                case EditorType.Password:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Password;
                case EditorType.Currency:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Currency;
                case EditorType.Custom:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Custom;
                case EditorType.Numeric:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Numeric;
                case EditorType.DateTime:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.DateTime;
                case EditorType.Percent:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Percent;
                case EditorType.Mask:
                    return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Mask;
            }
            return Com.Devexpress.Editors.DataForm.Protocols.EditorType.Text;
        }

        /// <summary>
        /// Rebuilds every group descriptor on each access, so repeated reads do the full conversion
        /// again.
        /// </summary>
        public override IList<Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo> Groups => MakeGroupsInfo(dataSource.GetGroups());

        /// <summary>
        /// A null group list yields an empty array. Otherwise there is one descriptor per group, in
        /// list order.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo[] MakeGroupsInfo(IList<DataFormGroup> groups) {
            if(groups == null) {
                return new Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo[] { };
            }
            var infos = new Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo[groups.Count];
            for(int i = 0; i < groups.Count; i++) {
                infos[i] = GetGroupInfo(groups[i]);
            }
            return infos;
        }

        /// <summary>
        /// Builds the typeface from the merged label font attributes, family and size. The same
        /// size is then passed as the raw text size.
        /// </summary>
        void BuildAndApplyLabelFont(Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo info, DataFormEditorMergedInfo editor) {
            var labelFont = FontBuilder.CreateFont(editor.LabelFontAttributes, editor.LabelFontFamily, editor.LabelFontSize);
            info.LabelTextTypeface = labelFont.ToTypeface();
            info.LabelTextSize = (float)editor.LabelFontSize;
        }

        /// <summary>
        /// Same as the label font, but for the bottom text line that holds helper and error text.
        /// </summary>
        void BuildAndApplyBottomFont(Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo info, DataFormEditorMergedInfo editor) {
            var bottomFont = FontBuilder.CreateFont(editor.BottomTextFontAttributes, editor.BottomTextFontFamily, editor.BottomTextFontSize);
            info.BottomTextTypeface = bottomFont.ToTypeface();
            info.BottomTextSize = (float)editor.BottomTextFontSize;
        }

        /// <summary>
        /// The bottom font is applied before the label font. The label typeface is then assigned
        /// again from the same merged inputs, and after that the error, helper and label colors are
        /// set.
        /// </summary>
        void SetFontSettings(Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo info, DataFormEditorMergedInfo editor) {
            BuildAndApplyBottomFont(info, editor);
            BuildAndApplyLabelFont(info, editor);
            info.LabelTextTypeface = FontBuilder.CreateFont(editor.LabelFontAttributes, editor.LabelFontFamily, editor.LabelFontSize).ToTypeface();
            info.ErrorFontColor = editor.ErrorColor.ToAndroid();
            info.HelperFontColor = editor.HelperColor.ToAndroid();
            info.LabelFontColor = editor.LabelColor.ToAndroid();
        }

        /// <summary>
        /// Reuses the renderer already attached to the Forms view, or creates one with this
        /// context. An existing RendererContainer parent is returned as is, so the same header
        /// keeps one wrapper.
        /// </summary>
        AView GetView(XFView groupCustomHeader) {
            IVisualElementRenderer viewRenderer = global::Xamarin.Forms.Platform.Android.Platform.GetRenderer(groupCustomHeader);
            if(viewRenderer == null) {
                viewRenderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(groupCustomHeader, context);
            }
            // Workaround https://developer.xamarin.com/releases/android/xamarin.android_8/xamarin.android_8.2/#Xamarin.Forms_Xamarin.Forms_3.5.0.152895_fails_to_run_on_Android_9_(_5904), https://github.com/xamarin/Xamarin.Forms/issues/6320#issuecomment-480867537 
            AndroidView rendererWrapper;
            if(viewRenderer.View.Parent is RendererContainer) {
                rendererWrapper = viewRenderer.View.Parent as RendererContainer;
            } else {
                // An Android view may have only one parent, so the rendered view is detached from
                // any other parent before it is wrapped in a new container.
                if(viewRenderer.View.Parent != null)
                    viewRenderer.View.RemoveFromParent();
                rendererWrapper = new RendererContainer(context, viewRenderer);
            }

            return rendererWrapper;
        }

        /// <summary>
        /// The group id is resolved to a group name, and the item is looked up by that name and the
        /// editor id. A missing item is reported as last in its line.
        /// </summary>
        public override bool IsLastElementInLine(int groupId, int editorId) {
            var item = dataSource.GetGroupItem(dataSource.GetGroup(groupId).GroupName, editorId);
            if(item == null) return true;
            return dataSource.IsLastItemInLine(item);
        }

        /// <summary>
        /// The editor id is passed on as the row index for the descriptor.
        /// </summary>
        public override Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo GetEditor(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            return GetEditorInfo(item, editorId);
        }

        /// <summary>
        /// Returns null when no item exists for the ids.
        /// </summary>
        public override string GetEditorDisplayFormat(int groupId, int editorId) {
            var editor = dataSource.GetItem(groupId, editorId);
            return editor?.DisplayFormat;
        }

        /// <summary>
        /// Returns null when no item exists, otherwise the item's text for its current value.
        /// </summary>
        public override string GetEditorDisplayText(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            if(item == null) return null;
            return item.GetDisplayText();
        }

        /// <summary>
        /// Formats a value the native editor supplies: the native value is first converted to the
        /// item's actual property type. A null native value returns null before any conversion.
        /// </summary>
        public override string GetEditorDisplayText(int groupId, int editorId, Java.Lang.Object value) {
            var item = dataSource.GetItem(groupId, editorId);
            if(value == null) return null;
            return item.GetDisplayText(ValueConverter.ConvertFromNative(item.GetActualPropertyType(), value));
        }

        /// <summary>
        /// A null item value is returned as null without conversion. Otherwise combo box items
        /// yield the value's index and other items yield a converted native value, as done in
        /// DataFormValueProcessor.
        /// </summary>
        public override Java.Lang.Object GetEditorValue(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            var value = item.GetValue();
            if(value == null) return null;
            return DataFormValueProcessor.GetNativeActualValue(value, item, context);
        }

        /// <summary>
        /// Validates the value already stored in the item with the post-validators.
        /// </summary>
        public override Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError GetErrorForEditor(int groupId, int editorId) {
            return GetError(dataSource.GetItem(groupId, editorId));
        }

        public override Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo GetGroup(int groupId) {
            return GetGroupInfo(dataSource.GetGroup(groupId));
        }

        /// <summary>
        /// See GetSource for how the list is chosen.
        /// </summary>
        public override IList<Java.Lang.Object> GetPickerDataSource(int groupId, int editorId) {
            return GetSource(dataSource.GetItem(groupId, editorId));
        }

        /// <summary>
        /// Items without a field name report false. A combo box item rebuilds its item source from
        /// the form's picker source provider, and the result of MakeItemSource is returned; the
        /// collection passed may be null when there is no provider. Every other item reports true.
        /// </summary>
        public override bool IsSourceUpdated(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            if(item == null || string.IsNullOrEmpty(item.FieldName)) return false;
            var dataFormComboBoxItem = item as DataFormComboBoxItem;
            if(dataFormComboBoxItem != null) {
                System.Collections.IEnumerable collection = xfDataForm.PickerSourceProvider?.GetSource(item.FieldName);
                return dataFormComboBoxItem.MakeItemSource(collection);
            }
            return true;
        }

        /// <summary>
        /// Returns null for a missing item or an empty field name. A combo box item returns its
        /// ActualItemsSource and ignores the provider's collection. Other items get the provider's
        /// collection for the field, or null when there is none. Elements are wrapped as Java
        /// objects.
        /// </summary>
        IList<Java.Lang.Object> GetSource(DataFormItem item) {
            if(item == null || string.IsNullOrEmpty(item.FieldName)) return null;
            System.Collections.IEnumerable collection = xfDataForm.PickerSourceProvider?.GetSource(item.FieldName);
            var comboItem = item as DataFormComboBoxItem;
            if(comboItem != null) {
                return CollectionHelper.WrapElements(comboItem.ActualItemsSource);
            }
            if(collection == null) return null;
            return CollectionHelper.WrapElements(collection);
        }

        /// <summary>
        /// The native value becomes the item's value through DataFormValueProcessor, which for
        /// combo box items means an index lookup. Any exception, whether from the lookup, the
        /// conversion or SetValue, is caught and ignored, so a failed post leaves the item's value
        /// unchanged and nothing is reported back.
        /// </summary>
        public override void PostValue(Java.Lang.Object newValue, int groupId, int editorId) {
            try {
                var item = dataSource.GetItem(groupId, editorId);
                var value = DataFormValueProcessor.GetActualValue(newValue, item);
                item.SetValue(value);
            }
            catch {

            }
        }

        /// <summary>
        /// Validates a value the user proposes against the pre-validators, before PostValue stores
        /// it.
        /// </summary>
        public override Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError ValidateValue(Java.Lang.Object newValue, int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            return GetError(item, newValue);
        }

        /// <summary>
        /// The item is not null-checked here, and the error comes from the post-validators run on
        /// the current stored value.
        /// </summary>
        public Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError GetError(DataFormItem item) {
            var error = postValidator.ProceedValidation(xfDataForm, item, item.GetValue());
            return ToNativeErrorInfo(error);
        }
        /// <summary>
        /// The proposed native value is converted the same way PostValue converts it. If the
        /// conversion or the validation throws, the generic "Invalid input value" error is returned
        /// instead of propagating the exception.
        /// </summary>
        public Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError GetError(DataFormItem item, Java.Lang.Object newValue) {
            try {
                var value = DataFormValueProcessor.GetActualValue(newValue, item);
                var error = preValidator.ProceedValidation(xfDataForm, item, value);
                return ToNativeErrorInfo(error);
            }
            catch {
                var error = ErrorInfo.Error("Invalid input value");
                return ToNativeErrorInfo(error);
            }
        }

        /// <summary>
        /// A null ErrorInfo yields a fresh native error object with its default fields. ErrorText
        /// is copied only when the message is non-empty, and the native default is kept otherwise.
        /// </summary>
        internal static Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError ToNativeErrorInfo(ErrorInfo error) {
            var validationError = new Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError();
            if(error == null) return validationError;
            validationError.HasError = error.HasError;
            if(!string.IsNullOrEmpty(error.ErrorMessage)) {
                validationError.ErrorText = error.ErrorMessage;
            }
            return validationError;
        }
    }

    /// <summary>
    /// Translates between item values and native editor values. Combo box items are exchanged as
    /// positions in their item list, while all other items go through ValueConverter.
    /// </summary>
    internal class DataFormValueProcessor {
        /// <summary>
        /// For a combo box, the native value is treated as an index and looked up to get the item
        /// value. Otherwise the native value is converted to the item's actual property type.
        /// </summary>
        public static object GetActualValue(Java.Lang.Object nativeValue, DataFormItem item) {
            var dataFormComboBoxItem = item as DataFormComboBoxItem;
            if(dataFormComboBoxItem != null)
                return DataFormPickerValueProcessor.GetValueByIndex<Java.Lang.Object>(nativeValue, dataFormComboBoxItem);
            return ValueConverter.ConvertFromNative(item.GetActualPropertyType(), nativeValue);
        }
        /// <summary>
        /// For a combo box, the item value is replaced by its index, boxed as a Java Integer. Other
        /// values are converted by ValueConverter with the given context.
        /// </summary>
        public static Java.Lang.Object GetNativeActualValue(object value, DataFormItem item, Context context) {
            var dataFormComboBoxItem = item as DataFormComboBoxItem;
            if(dataFormComboBoxItem != null)
                return new Integer(DataFormPickerValueProcessor.GetIndexByValue(value, dataFormComboBoxItem));
            return ValueConverter.ConvertToNative(value, context);
        }
    }
}
