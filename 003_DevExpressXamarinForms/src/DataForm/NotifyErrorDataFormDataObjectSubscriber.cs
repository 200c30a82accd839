/*
 * Forwards error-change events from a data object that implements INotifyDataErrorInfo to the base
 * subscriber's FieldChanged, attaching and detaching through the base class's overrides.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.DataForm {
    internal class NotifyErrorDataFormDataObjectSubscriber : DataFormDataObjectSubscriber<INotifyDataErrorInfo> {
        public NotifyErrorDataFormDataObjectSubscriber(System.Action<string> onChanged,
            IReadOnlyCollection<string> knownFieldNames)
            : base(onChanged, knownFieldNames) { }

        protected override void SubscribeObject(INotifyDataErrorInfo typedObj) {
            typedObj.ErrorsChanged += TypedObjOnErrorsChanged;
        }

        protected override void UnSubscribeObject(INotifyDataErrorInfo typedObj) {
            typedObj.ErrorsChanged -= TypedObjOnErrorsChanged;
        }

        void TypedObjOnErrorsChanged(object sender, DataErrorsChangedEventArgs e) {
            // Only property names found in KnownFieldNames pass; errors reported for any other
            // name are ignored.
            if(KnownFieldNames.IndexOf(e.PropertyName) >= 0)
                FieldChanged(e.PropertyName);
        }
    }
}
