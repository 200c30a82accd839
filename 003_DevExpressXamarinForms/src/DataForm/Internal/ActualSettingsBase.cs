/*
 * Records, per instance, which mergeable settings have been explicitly assigned, and raises a
 * change notification the first time each one is recorded. Subclasses supply the mergeable names.
 * SetValueAndRemember and the OnPropertyChanged override both go through StoreDerivedOptions,
 * which adds a name to PropertiesWereSet at most once.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal {
    public abstract class ActualSettingsBase : Element {
        internal HashSet<String> PropertiesWereSet { get; } = new HashSet<string>();

        protected void SetValueAndRemember(BindableProperty property, object newValue) {
            this.SetValue(property, newValue);
            // If SetValue changed the value, the override below has already recorded the name and
            // this returns false. It returns true only when the name was still unrecorded, for
            // example when the value was unchanged.
            if (this.StoreDerivedOptions(property.PropertyName))
                this.RaiseOnPropertyChanged(property.PropertyName);
        }

        protected override void OnPropertyChanged(string propertyName = null) {
            this.StoreDerivedOptions(propertyName);
            base.OnPropertyChanged(propertyName);
        }

        internal bool StoreDerivedOptions(string propertyName) {
            if (String.IsNullOrEmpty(propertyName) || !GetMergePropertyNames().Contains(propertyName))
                return false;
            if (PropertiesWereSet.Contains(propertyName))
                return false;
            PropertiesWereSet.Add(propertyName);
            return true;
        }

        internal void RaiseOnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
        }

        internal abstract ICollection<string> GetMergePropertyNames();
    }
}
