/*
 * Connects a cross-platform ComboBoxEdit element to the native Android combo box. It creates the
 * native control and pushes element property values into it and into a drop-down adapter. Native
 * selection, drop-down and filter-text events flow back through the controller. Both directions
 * run through calls on the shared Locker. The adapter field is replaced each time UpdateAdapter
 * runs, and adapter-level settings are applied to each new adapter. Text shown natively comes from
 * the element's ItemFormatter, through a wrapper that unpacks CSObjectWrapper items.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Core;
using IComboBoxEditController = DevExpress.XamarinForms.Editors.IComboBoxEditController;
using DevExpress.Xamarin.Android.Editors;
using NativeComboBoxEdit = DevExpress.Xamarin.Android.Editors.ComboBoxEdit;

namespace DevExpress.XamarinForms.Editors.Android {
    class ComboBoxEditRenderer : EditRendererBase<ComboBoxEdit, NativeComboBoxEdit, IComboBoxEditController> {
        /// <summary>
        /// Null until UpdateAdapter first runs. UpdateFilterExpression and
        /// UpdateHorizontalTextAlignment check for null. The tint, selected-background, font and
        /// padding updates use it without a check, which is why UpdateAll calls UpdateAdapter
        /// before them.
        /// </summary>
        ItemSourceAdapter adapter;
        public ComboBoxEditRenderer(Context context) : base(context) {
        }
        /// <summary>
        /// The native formatter wraps the ItemFormatter instance the element holds at creation
        /// time. The three event subscriptions made here are removed again in Dispose.
        /// </summary>
        protected override NativeComboBoxEdit CreateNativeControl() {
            var result = new NativeComboBoxEdit(Context) {
                Formatter = new ItemFormatterWrapper(Element.ItemFormatter)
            };
            result.SelectedItemChanged += OnSelectedItemChanged;
            result.DropDownStateChange += OnDropDownStateChange;
            result.FilterTextChanged += OnFilterTextChanged;
            return result;
        }
        /// <summary>
        /// Moves the ItemFormatterChanged subscription from the old element to the new one, so only
        /// the current element's formatter changes reach OnElementItemFormatterChanged.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<ComboBoxEdit> e) {
            base.OnElementChanged(e);
            if (e.OldElement != null) {
                e.OldElement.ItemFormatterChanged -= OnElementItemFormatterChanged;
            }
            if (e.NewElement != null) {
                e.NewElement.ItemFormatterChanged += OnElementItemFormatterChanged;
            }
        }
        /// <summary>
        /// On the finalizer path (disposing false) it returns without unhooking anything and
        /// without calling base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (!disposing)
                return;
            if (Control != null) {
                Control.SelectedItemChanged -= OnSelectedItemChanged;
                Control.DropDownStateChange -= OnDropDownStateChange;
                Control.FilterTextChanged -= OnFilterTextChanged;
            }
            if (Element != null) {
                Element.ItemFormatterChanged -= OnElementItemFormatterChanged;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Several property names share one update: FilterMode and FilterComparisonType both
        /// rebuild the filter expression, the two icon names rebuild the icon, and the three font
        /// names rebuild the item font. Any name not listed goes to the base renderer.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "Keyboard":
                    UpdateKeyboard();
                    break;
                case "ItemTemplate":
                    UpdateAdapter();
                    break;
                case "SelectedIndex":
                    UpdateSelectedIndex();
                    break;
                case "IsFilterEnabled":
                    UpdateFilterEnabled();
                    break;
                case "KeepFocusOnItemSelection":
                    UpdateKeepFocusOnItemSelection();
                    break;
                case "FilterMode":
                case "FilterComparisonType":
                    UpdateFilterExpression();
                    break;
                case "IsDropDownOpen":
                    UpdateDropDownOpen();
                    break;
                case "IsDropDownIconVisible":
                    UpdateIsDropDownIconVisible();
                    break;
                case "DropDownIcon":
                case "DropUpIcon":
                    UpdateDropDownIcon();
                    break;
                case "DropDownIconColor":
                    UpdateDropDownIconColor();
                    break;
                case "DropDownBackgroundColor":
                    UpdateDropDownBackgroundColor();
                    break;
                case "DropDownSelectedItemBackgroundColor":
                    UpdateDropDownSelectedItemBackgroundColor();
                    break;
                case "DropDownItemTextColor":
                case "DropDownSelectedItemTextColor":
                    UpdateItemTextTint();
                    break;
                case "DropDownItemFontSize":
                case "DropDownItemFontAttributes":
                case "DropDownItemFontFamily":
                    UpdateDropDownItemFont();
                    break;
                case "DropDownItemPadding":
                    UpdateDropDownItemPadding();
                    break;
                default:
                    base.OnElementPropertyChanged(sender, e);
                    break;
            }
        }

        /// <summary>
        /// UpdateAdapter runs first because the later tint, background and filter updates write
        /// into the adapter.
        /// </summary>
        protected override void UpdateAll() {
            UpdateAdapter();
            base.UpdateAll();
            UpdateKeyboard();
            UpdateSelectedIndex();
            UpdateFilterEnabled();
            UpdateKeepFocusOnItemSelection();
            UpdateFilterExpression();
            // With a custom DropDownIcon the native icon is hidden here. UpdateDropDownIcon's
            // callback then sets visibility from IsDropDownIconVisible when it assigns the
            // drawable.
            if (Element.DropDownIcon != null) {
                Control.DropDownIconVisible = false;
            }
            else {
                UpdateIsDropDownIconVisible();
            }
            UpdateDropDownIcon();
            UpdateDropDownBackgroundColor();
            UpdateDropDownSelectedItemBackgroundColor();
            UpdateItemTextTint();
            // The drop-down is opened or closed only when IsDropDownOpen was explicitly set, so
            // its default value does not trigger ShowDropDown or DismissDropDown on a full update.
            if (Element.IsSet(ItemsEditBase.IsDropDownOpenProperty)) {
                UpdateDropDownOpen();
            }
        }
        /// <summary>
        /// The same alignment is applied to the adapter's item text, combined with vertical
        /// centering. It is skipped while no adapter exists yet.
        /// </summary>
        protected override void UpdateHorizontalTextAlignment() {
            base.UpdateHorizontalTextAlignment();
            if (adapter != null)
                adapter.HorizontalTextAlignment = AlignmentHelper.ToDroidTextAlignment(Element.TextHorizontalAlignment, global::Android.Views.GravityFlags.CenterVertical);
        }
        /// <summary>
        /// The drop-down icon colour depends on the general icon colours, so it is refreshed
        /// whenever they are.
        /// </summary>
        protected override void UpdateIconColors() {
            base.UpdateIconColors();
            UpdateDropDownIconColor();
        }
        /// <summary>
        /// Native filter text goes back to the element through the read-only SearchText key via the
        /// controller.
        /// </summary>
        void OnFilterTextChanged(object sender, NativeComboBoxEdit.FilterTextChangedEventArgs e) {
            Locker.DoLockedActionIfNotLocked(() => {
                Controller.SetValueFromRenderer(ComboBoxEdit.SearchTextPropertyKey, e.FilterText);
            });
        }
        /// <summary>
        /// Reports the native drop-down state to the element, keeping IsDropDownOpen in step with
        /// what the user opened or closed.
        /// </summary>
        void OnDropDownStateChange(object sender, DropDownStateChangedEventArgs e) {
            Locker.DoLockedActionIfNotLocked(() => {
                Controller.SetValueFromRenderer(ItemsEditBase.IsDropDownOpenProperty, e.IsDropDownOpened);
            });
        }
        /// <summary>
        /// The display text is copied outside the Locker call, so it runs even when the index write
        /// below is skipped.
        /// </summary>
        void OnSelectedItemChanged(object sender, NativeComboBoxEdit.SelectedItemChangedEventArgs e) {
            SetDisplayTextFromNative();
            Locker.DoLockedActionIfNotLocked(() => {
                Controller.SetValueFromRenderer(ComboBoxEdit.SelectedIndexProperty, e.SelectedIndex);
            });
        }
        void UpdateSelectedIndex() {
            Locker.DoLockedActionIfNotLocked(() => {
                Control.SelectedIndex = Element.SelectedIndex;
            });
        }
        /// <summary>
        /// A new adapter is built on every template change, so the font, padding, selected
        /// background, text tint and filter expression must be reapplied before it is attached.
        /// </summary>
        void UpdateAdapter() {
            // With an ItemTemplate, rows are views built from the template. Otherwise rows are
            // text produced by ItemFormatter.
            this.adapter = Element.ItemTemplate != null ? new TemplatedItemSourceAdapter(Context, Element.CollectionWrapper, new TemplatedViewProvider(Element, Element.ItemTemplate, true, Context)) : new ItemSourceAdapter(Context, Element.CollectionWrapper, Element.ItemFormatter);
            UpdateItemTextTint();
            UpdateFilterExpression();
            UpdateDropDownSelectedItemBackgroundColor();
            UpdateDropDownItemFont();
            UpdateDropDownItemPadding();
            Control.SetAdapter(adapter);
        }
        void UpdateFilterEnabled() {
            Control.FilterEnabled = Element.IsFilterEnabled;
        }
        void UpdateKeepFocusOnItemSelection() {
            Control.KeepFocusOnItemSelection = Element.KeepFocusOnItemSelection;
        }
        /// <summary>
        /// Controller is copied into a local so the lambda keeps the controller that was current
        /// when the expression was built. For example, in Contains mode the constraint "an" keeps
        /// "Banana" only if SendFilterItemEvent also returns true for it.
        /// </summary>
        void UpdateFilterExpression() {
            if (adapter == null) {
                return;
            }
            var controller = Controller;
            adapter.ItemsFilter.FilterExpression = FilterExpressionFactory.Create(Element.FilterMode, Element.ItemFormatter, Element.FilterComparisonType, (item, constraint) => controller.SendFilterItemEvent(item, constraint));
        }
        /// <summary>
        /// Uses DoIfNotLocked rather than the locked variant, so opening or closing runs only when
        /// the Locker is not already held.
        /// </summary>
        void UpdateDropDownOpen() {
            Locker.DoIfNotLocked(() => {
                if (Element.IsDropDownOpen)
                    Control.ShowDropDown();
                else
                    Control.DismissDropDown();
            });
        }
        /// <summary>
        /// Hiding or showing the icon changes the control's native size, so the element is told to
        /// remeasure.
        /// </summary>
        void UpdateIsDropDownIconVisible() {
            Control.DropDownIconVisible = Element.IsDropDownIconVisible;
            Element.NativeSizeChanged();
        }
        void UpdateDropDownIcon() {
            // One drawable alone is used for both states. When both exist, a state list switches
            // between them. Each branch reapplies visibility after assigning the icon.
            UpdateIconCore(Element.DropDownIcon, Element.DropUpIcon, (dropDownDrawable, dropUpDrawable) => {
                if (dropDownDrawable == null && dropUpDrawable == null) {
                    Control.DropDownIcon = null;
                    UpdateIsDropDownIconVisible();
                }
                else if (dropUpDrawable == null) {
                    Control.DropDownIcon = dropDownDrawable;
                    UpdateIsDropDownIconVisible();
                }
                else if (dropDownDrawable == null) {
                    Control.DropDownIcon = dropUpDrawable;
                    UpdateIsDropDownIconVisible();
                }
                else {
                    // A StateListDrawable uses the first state that matches in the order added.
                    // The checked (drop-up) drawable is added before the default one so it takes
                    // priority.
                    var result = new global::Android.Graphics.Drawables.StateListDrawable();
                    result.AddState(Constants.CheckedState, dropUpDrawable);
                    result.AddState(Constants.DefaultState, dropDownDrawable);
                    Control.DropDownIcon = result;
                    UpdateIsDropDownIconVisible();
                }
            });
        }
        void UpdateDropDownBackgroundColor() {
            Control.DropDownBackgroundColor = Element.DropDownBackgroundColor.ToAndroid();
        }
        void UpdateDropDownSelectedItemBackgroundColor() {
            adapter.SelectedItemBackgroundColor = Element.DropDownSelectedItemBackgroundColor.ToAndroid();
        }
        /// <summary>
        /// The first matching state wins, so activated items get the selected text colour and all
        /// other items fall through to the plain item colour.
        /// </summary>
        void UpdateItemTextTint() {
            adapter.ItemTextTint = new global::Android.Content.Res.ColorStateList(
                new[] { Constants.ActivatedState, Constants.DefaultState },
                new int[] {
                    Element.DropDownSelectedItemTextColor.ToAndroid(),
                    Element.DropDownItemTextColor.ToAndroid()
                });
        }
        void UpdateDropDownItemFont() {
            var font = FontBuilder.CreateFont(Element.DropDownItemFontAttributes, Element.DropDownItemFontFamily, Element.DropDownItemFontSize);
            // When the three font properties produce Font.Default, typeface and size are cleared
            // so the adapter uses its own defaults. Otherwise the size is set in sp from
            // font.ToScaledPixel.
            if (font == global::Xamarin.Forms.Font.Default) {
                adapter.ItemTypeface = null;
                adapter.ItemTextSize = null;
            }
            else {
                adapter.ItemTypeface = font.ToTypeface();
                adapter.SetItemTextSize(global::Android.Util.ComplexUnitType.Sp, font.ToScaledPixel());
            }
            // Redraws rows already shown so the new font takes effect without waiting for a data
            // change.
            Control.InvalidateDropDownList();
        }
        void UpdateDropDownItemPadding() {
            // Padding is applied only when explicitly set, in dip and in start/end (relative)
            // order. Otherwise it is reset to the adapter's default.
            if (Controller.IsDropDownItemPaddingSet()) {
                var padding = Element.DropDownItemPadding;
                adapter.SetItemPaddingRelative(global::Android.Util.ComplexUnitType.Dip,
                    (float)padding.Left,
                    (float)padding.Top,
                    (float)padding.Right,
                    (float)padding.Bottom);
            }
            else {
                adapter.ResetItemPadding();
            }
        }
        void UpdateKeyboard() {
            Control.Keyboard = KeyboardManager.ToAndroidKeyboard(Element.Keyboard);
        }
        /// <summary>
        /// The native control first recomputes its shown text with the formatter, and that text is
        /// then copied to the element.
        /// </summary>
        void OnElementItemFormatterChanged(object sender, EventArgs e) {
            Control.RefreshDisplayText();
            SetDisplayTextFromNative();
        }
        void UpdateDropDownIconColor() {
            Control.DropDownIconColor = GetNativeColor(Element.IconColor, Element.DropDownIconColor);
            Control.DisabledDropDownIconColor = GetNativeColor(Element.DisabledIconColor, global::Xamarin.Forms.Color.Default);
        }
    }

    /// <summary>
    /// A Java object, so the native control can call Format on it. Items arrive as CSObjectWrapper.
    /// Any other Java object, or null, yields null text.
    /// </summary>
    class ItemFormatterWrapper : Java.Lang.Object, NativeComboBoxEdit.IFormatter {
        ItemFormatter formatter;
        public ItemFormatterWrapper(ItemFormatter formatter) {
            this.formatter = formatter;
        }
        public string Format(Java.Lang.Object jitem) {
            var wrapper = jitem as CSObjectWrapper;
            if (wrapper == null)
                return null;
            return formatter.Format(wrapper.item);
        }
    }
}
