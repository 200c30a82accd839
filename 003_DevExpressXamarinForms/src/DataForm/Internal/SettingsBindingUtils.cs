/*
 * Creates bindable properties for settings classes through the shared BindingUtils helper. It
 * injects a validation callback that marks the property as set on an ActualSettingsBase before any
 * caller-supplied validator runs. One lazily created instance serves all callers.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.DataForm.Internal {
    internal class SettingsBindingUtils {
        static SettingsBindingUtils instance;

        public static SettingsBindingUtils Instance {
            get {
                if (instance == null)
                    instance = new SettingsBindingUtils();
                return instance;
            }
        }

        protected SettingsBindingUtils() { }

        public BindableProperty CreateBindableProperty<TDeclarer, TProperty>(Expression<Func<TDeclarer, TProperty>> property, TProperty defaultValue = default(TProperty), BindingMode defaultBindingMode = BindingMode.OneWay, BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null, BindableProperty.CoerceValueDelegate coerceValue = null, BindableProperty.BindingPropertyChangingDelegate propertyChanging = null, BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) {
            return BindingUtils.Instance.CreateBindableProperty<TDeclarer, TProperty>(property, defaultValue, defaultBindingMode,
                (bindable, value) => {
                    var settings = bindable as ActualSettingsBase;
                    if (settings != null) {
                        var propertyName = GetPropertyName(property);
                        if (!string.IsNullOrEmpty(propertyName) && settings.StoreDerivedOptions(propertyName))
                            settings.RaiseOnPropertyChanged(propertyName);
                    }
                    // The caller's validator, if any, still decides acceptance. The name stays
                    // recorded even when that validator rejects the value.
                    return validateValue == null || validateValue(bindable, value);
                },
                 propertyChanged, coerceValue, propertyChanging, defaultValueCreator);
        }
        string GetPropertyName<TDeclarer, TProperty>(Expression<Func<TDeclarer, TProperty>> property) {
            // The lambda must be a plain member access such as s => s.Foo; that member's name is
            // returned.
            return (property.Body as MemberExpression).Member.Name;
        }
    }
}
