/*
 * Builds Xamarin.Forms bindable properties fluently. Register, or Create on an instance from
 * BindableRegistrar.New, takes a lambda such as o => o.Text and names the property "Text" through
 * BindingUtils.GetPropertyName, which throws for anything that is not a member access. The builder
 * collects a default value, a binding mode and typed changing/changed callbacks. AsProperty or
 * AsReadOnlyProperty then hands them to BindableProperty.Create or CreateReadOnly.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Internal {
    public static class BindableRegistrar {
        /// <summary>
        /// An instance lets TOwner be written once and TProperty be inferred at each Create call.
        /// </summary>
        public static BindableRegistrar<TOwner> New<TOwner>() where TOwner : BindableObject {
            return new BindableRegistrar<TOwner>();
        }
    }

    /// <summary>
    /// Starts a bindable property of TOwner, either from a registrar instance (Create) or
    /// statically (Register); the property is made when AsProperty or AsReadOnlyProperty is called.
    /// </summary>
    public class BindableRegistrar<TOwner> where TOwner : BindableObject {
        public static BindablePropertyBuilder<TOwner, TProperty> Register<TProperty>(Expression<Func<TOwner, TProperty>> property) {
            return new BindablePropertyBuilder<TOwner, TProperty>(BindingUtils.GetPropertyName(property));
        }

        public BindablePropertyBuilder<TOwner, TProperty> Create<TProperty>(Expression<Func<TOwner, TProperty>> property) {
            return Register(property);
        }
    }

    public class BindablePropertyBuilder<TOwner, TProperty> where TOwner : BindableObject {
        readonly string propertyName;
        /// <summary>
        /// Stays default(TProperty) (null or zero) unless WithDefaultValue is called. The binding
        /// mode starts as OneWay.
        /// </summary>
        TProperty defaultValue;
        BindingMode defaultBindingMode = BindingMode.OneWay;
        /// <summary>
        /// Multicast delegates: repeated WhenChanged or WhenChanging calls add actions rather than
        /// replace them.
        /// </summary>
        Action<TOwner, TProperty, TProperty> changed;
        Action<TOwner, TProperty, TProperty> changing;

        internal BindablePropertyBuilder(string propertyName) {
            this.propertyName = propertyName;
        }

        public BindablePropertyBuilder<TOwner, TProperty> WithDefaultValue(TProperty value) {
            defaultValue = value;
            return this;
        }

        public BindablePropertyBuilder<TOwner, TProperty> WithDefaultBinding(BindingMode mode) {
            defaultBindingMode = mode;
            return this;
        }

        public BindablePropertyBuilder<TOwner, TProperty> WhenChanged(Action<TOwner> action) {
            // Adapts an owner-only action by ignoring the old and new values.
            return WhenChanged((owner, oldValue, newValue) => action(owner));
        }

        public BindablePropertyBuilder<TOwner, TProperty> WhenChanged(Action<TOwner, TProperty, TProperty> action) {
            // Actions run in the order they were added when the property changes.
            changed += action;
            return this;
        }

        public BindablePropertyBuilder<TOwner, TProperty> WhenChanging(Action<TOwner, TProperty, TProperty> action) {
            changing += action;
            return this;
        }

        /// <summary>
        /// The builder is not reset, so each call makes a new BindableProperty with the same
        /// settings.
        /// </summary>
        public BindableProperty AsProperty() {
            return BindableProperty.Create(propertyName, typeof(TProperty), typeof(TOwner), defaultValue, defaultBindingMode,
                propertyChanged: ToDelegate(changed), propertyChanging: ToChangingDelegate(changing));
        }

        /// <summary>
        /// Returns the key; the property to read is key.BindableProperty, and only holders of the
        /// key can set it.
        /// </summary>
        public BindablePropertyKey AsReadOnlyProperty() {
            return BindableProperty.CreateReadOnly(propertyName, typeof(TProperty), typeof(TOwner), defaultValue, defaultBindingMode,
                propertyChanged: ToDelegate(changed), propertyChanging: ToChangingDelegate(changing));
        }

        static BindableProperty.BindingPropertyChangedDelegate ToDelegate(Action<TOwner, TProperty, TProperty> action) {
            // With no subscribed actions, Create gets null and no callback is attached.
            if(action == null)
                return null;
            // Casts the untyped bindable and values back to TOwner and TProperty before calling
            // all the subscribed actions.
            return (bindable, oldValue, newValue) => action((TOwner)bindable, (TProperty)oldValue, (TProperty)newValue);
        }

        static BindableProperty.BindingPropertyChangingDelegate ToChangingDelegate(Action<TOwner, TProperty, TProperty> action) {
            if(action == null)
                return null;
            return (bindable, oldValue, newValue) => action((TOwner)bindable, (TProperty)oldValue, (TProperty)newValue);
        }
    }
}
