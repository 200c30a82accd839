/*
 * Watches a form's data object for field changes and reports each one to a callback by field name.
 * The non-generic base stores the callback and the known field names, so one list can hold
 * subscribers of any kind. The generic layer acts on an object only when it is a T and otherwise
 * does nothing. The INotifyPropertyChanged subscriber hooks PropertyChanged and passes on only
 * names found among the known fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.DataForm {
    abstract class DataFormDataObjectSubscriber {
        public DataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames){
            FieldChanged = onChanged;
            KnownFieldNames = knownFieldNames;
        }
        protected readonly Action<string> FieldChanged;
        protected readonly IReadOnlyCollection<string> KnownFieldNames;
        public abstract void SubscribeIfNeeded(object dataFormDataObject);
        public abstract void UnSubscribeIfNeeded(object dataFormDataObject);
    }
    abstract class DataFormDataObjectSubscriber<T> : DataFormDataObjectSubscriber where T : class
    {
        public DataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) : base(onChanged, knownFieldNames){}
        public override void SubscribeIfNeeded(object dataFormDataObject) {
            var typedObj = GetTypedObject(dataFormDataObject);
            if(typedObj != null)
                SubscribeObject(typedObj);
        }
        public override void UnSubscribeIfNeeded(object dataFormDataObject) {
            var typedObj = GetTypedObject(dataFormDataObject);
            if(typedObj != null)
                UnSubscribeObject(typedObj);
        }
        /// <summary>
        /// The is test is false for null, so subscribing or unsubscribing null is a no-op.
        /// </summary>
        private T GetTypedObject(object dataFormDataObject) {
            if(dataFormDataObject is T)
                return dataFormDataObject as T;
            return null;
        }
        protected abstract void SubscribeObject(T typedObj);
        protected abstract void UnSubscribeObject(T typedObj);
    }
    class BindableDataFormDataObjectSubscriber : DataFormDataObjectSubscriber<INotifyPropertyChanged> {
        public BindableDataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) : base(onChanged, knownFieldNames){ }
        protected override void SubscribeObject(INotifyPropertyChanged typedObj) {
            typedObj.PropertyChanged += TypedObjOnPropertyChanged;
        }
        protected override void UnSubscribeObject(INotifyPropertyChanged typedObj) {
            typedObj.PropertyChanged -= TypedObjOnPropertyChanged;
        }
        void TypedObjOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // IndexOf returns -1 for a name outside the known list, so a change to a property the
            // form does not show is dropped.
            if(KnownFieldNames.IndexOf(e.PropertyName) >= 0)
                FieldChanged(e.PropertyName);
        }
    }
}
