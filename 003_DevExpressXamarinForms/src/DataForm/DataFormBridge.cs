/*
 * Keeps a native data form in step with its DataFormView. The constructor pushes the current
 * commit and validation modes, then hooks the view, its data object, its Items and Groups
 * collections and every item and group already in them. Layout changes, such as group order or an
 * item's row, span, order in row or editor width, make the data source reorder and the native form
 * rebuild its views, either for one group or for all of them. Any other item or group property
 * refreshes only that editor or group. Replacing DataObject or Items takes two steps: the old
 * value is unhooked in PropertyChanging and the new one is hooked in PropertyChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    class DataFormBridge : IDisposable {
        readonly INativeDataForm nativeForm;
        readonly DataFormView dataForm;
        readonly DataFormDataSource dataSource;
        /// <summary>
        /// Watchers for the current data object, created once in the constructor.
        /// SubscribeDataObject and UnSubscribeDataObject pass the object to each of them, and
        /// Dispose empties the list.
        /// </summary>
        readonly IList<DataFormDataObjectSubscriber> propertySubcribers = new List<DataFormDataObjectSubscriber>();

        public DataFormBridge(INativeDataForm nativeForm, DataFormDataSource dataSource, DataFormView dataForm) {
            this.nativeForm = nativeForm;
            this.dataForm = dataForm;
            this.dataSource = dataSource;
            this.dataForm.PropertyChanging += DataFormOnPropertyChanging;
            this.dataForm.PropertyChanged += DataFormOnPropertyChanged;
            // Replays CommitMode and ValidationMode through the change handler, so the native form
            // starts with the view's current values.
            ProvideCurrentSettings();
            // Has to run before SubscribeDataObject, which reaches only subscribers already in the
            // list; with an empty list the initial data object would get no handlers.
            RegisterObjectSubscribers();
            SubscribeDataObject(dataForm.DataObject);
            dataForm.Items.CollectionChanged += DataFormItemsOnCollectionChanged;
            SubscribeItems(dataForm.Items);
            dataForm.Groups.CollectionChanged += DataFormGroupsOnCollectionChanged;
            SubscribeGroups(dataForm.Groups);
        }

        private void RegisterObjectSubscribers(){
            // A changed field of the data object resets its native value, and the second
            // subscriber's callback revalidates the field; both are given the names
            // KnownFieldNames returns at this point.
            propertySubcribers.Add(new BindableDataFormDataObjectSubscriber(field => nativeForm.ResetValue(field), dataSource.KnownFieldNames()));
            propertySubcribers.Add(new NotifyErrorDataFormDataObjectSubscriber(field => { nativeForm.Validate(field);}, dataSource.KnownFieldNames()));
        }

        private void SubscribeGroups(IList dataFormGroups)
        {
            // foreach casts each element, so every entry must be a DataFormGroup or the cast
            // throws.
            foreach (DataFormGroup dataFormGroup in dataFormGroups)
            {
                dataFormGroup.PropertyChanged += GroupOnPropertyChanged;
            }
        }
        
        private void UnSubscribeGroups(IList dataFormGroups)
        {
            foreach (DataFormGroup dataFormGroup in dataFormGroups)
            {
                dataFormGroup.PropertyChanged -= GroupOnPropertyChanged;
            }
        }

        void SubscribeItems(IList dataFormItems) {
            foreach(DataFormItem dataFormItem in dataFormItems)
                dataFormItem.PropertyChanged += ItemOnPropertyChanged;
        }

        void UnSubscribeItems(IList dataFormItems) {
            foreach(DataFormItem dataFormItem in dataFormItems)
                dataFormItem.PropertyChanged -= ItemOnPropertyChanged;
        }

        private void DataFormItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // New items are hooked before old ones are unhooked; an item present in both lists (a
            // move) keeps the one handler it had.
            if(e.NewItems != null)
                SubscribeItems(e.NewItems);
            if(e.OldItems != null)
                UnSubscribeItems(e.OldItems);
            // Each new item triggers a rebuild of only its own group; an entry that is not a
            // DataFormItem passes a null group name.
            if(e.NewItems != null)
                foreach(var item in e.NewItems)
                    nativeForm.ViewsStructureChanged((item as DataFormItem)?.GetGroupName());
            // A reset (a new data object) names no items: the current ones are hooked once and the
            // whole structure is rebuilt.
            if(e.Action == NotifyCollectionChangedAction.Reset) {
                // Removing first does no harm for items that had no handler, since removing a
                // delegate that is not attached does nothing.
                UnSubscribeItems(dataForm.Items);
                SubscribeItems(dataForm.Items);
                nativeForm.ViewsStructureChanged();
            }
        }

        private void DataFormGroupsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // As with items, hooking before unhooking leaves a group that appears in both lists
            // with one handler.
            if (e.NewItems != null)
                SubscribeGroups(e.NewItems);
            if (e.OldItems != null)
                UnSubscribeGroups(e.OldItems);
            // Every group change, whether add, remove, move or reset, rebuilds the whole
            // structure, unlike item additions, which target one group.
            nativeForm.ViewsStructureChanged();
        }

        private void GroupOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Senders that are not groups are ignored.
            if(sender is DataFormGroup group) {
                switch(e.PropertyName) {
                    // A new order makes the data source re-sort the groups first and then rebuilds
                    // all views; any other property only updates that group, looked up by
                    // GroupName.
                    case nameof(DataFormGroup.Order):
                        dataSource.ReOrderGroups();
                        nativeForm.ViewsStructureChanged();
                        break;
                    default:
                        nativeForm.UpdateGroup(group.GroupName);
                        break;
                }
            }
        }

        void ItemOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if(sender is DataFormItem dataFormItem) {
                switch(e.PropertyName) {
                    // These four properties change where the item sits, so the source re-sorts
                    // around this item and only the group named by GetGroupName is rebuilt.
                    case nameof(DataFormItem.ItemOrderInRow):
                    case nameof(DataFormItem.RowOrder):
                    case nameof(DataFormItem.RowSpan):
                    case nameof(DataFormItem.EditorWidth):
                        dataSource.ReOrderForItem(dataFormItem);
                        nativeForm.ViewsStructureChanged(dataFormItem.GetGroupName());
                        break;
                    // Any other property refreshes only the editor for the item's FieldName.
                    default:
                        nativeForm.UpdateEditor(dataFormItem.FieldName);
                        break;
                }
            }
        }

        void ProvideCurrentSettings() {
            DataFormOnPropertyChanged(dataForm, new System.ComponentModel.PropertyChangedEventArgs(nameof(DataFormView.CommitMode)));
            DataFormOnPropertyChanged(dataForm, new System.ComponentModel.PropertyChangedEventArgs(nameof(DataFormView.ValidationMode)));
        }
        void DataFormOnPropertyChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs e) {
            // Runs while the old object is still set, so its handlers can be removed before the
            // property takes the new value.
            if(e.PropertyName == nameof(DataFormView.DataObject))
                UnSubscribeDataObject(dataForm.DataObject);
            if(e.PropertyName == nameof(DataFormView.Items)) {
                UnSubscribeItems(dataForm.Items);
                dataForm.Items.CollectionChanged -= DataFormItemsOnCollectionChanged;
            }
        }

        void DataFormOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // The name checks and the switch are independent, so one property can refresh all
            // groups and all editors and also match a case below.
            if(DataFormViewGroupProperties.PropertyNames.Contains(e.PropertyName))
                nativeForm.UpdateAllGroups();
            if(DataFormViewItemProperties.PropertyNames.Contains(e.PropertyName))
                nativeForm.UpdateAllEditors();
            switch(e.PropertyName) {
                case nameof(DataFormView.DataObject):
                    // The old object was unhooked in PropertyChanging; a null new object is
                    // skipped inside SubscribeDataObject.
                    SubscribeDataObject(dataForm.DataObject);
                    break;
                case nameof(DataFormView.Items):
                    // Pairs with the unsubscribe done in PropertyChanging.
                    dataForm.Items.CollectionChanged += DataFormItemsOnCollectionChanged;
                    SubscribeItems(dataForm.Items);
                    nativeForm.ViewsStructureChanged();
                    break;
                case nameof(DataFormView.CommitMode):
                    nativeForm.CommitMode = dataForm.CommitMode;
                    break;
                case nameof(DataFormView.ValidationMode):
                    nativeForm.ValidationMode = dataForm.ValidationMode;
                    break;
            }

        }

        void SubscribeDataObject(object dataFormDataObject) {
            // A null object gets no subscription.
            if(dataFormDataObject == null)
                return;
            foreach(var subscriber in propertySubcribers)
                subscriber.SubscribeIfNeeded(dataFormDataObject);
        }

        void UnSubscribeDataObject(object dataFormDataObject) {
            foreach(var subscriber in propertySubcribers)
                subscriber.UnSubscribeIfNeeded(dataFormDataObject);
        }

        /// <summary>
        /// Detaches every handler added in the constructor, and the subscriber list is cleared.
        /// </summary>
        public void Dispose() {
            if(dataForm != null) {
                dataForm.PropertyChanging -= DataFormOnPropertyChanging;
                dataForm.PropertyChanged -= DataFormOnPropertyChanged;
                if(dataForm.Items != null) {
                    UnSubscribeItems(dataForm.Items);
                    dataForm.Items.CollectionChanged -= DataFormItemsOnCollectionChanged;
                }
                if(dataForm.Groups != null)
                {
                    UnSubscribeGroups(dataForm.Groups);
                    dataForm.Groups.CollectionChanged -= DataFormGroupsOnCollectionChanged;
                }
                    // Unhooks the current data object; once the list is cleared below, any later
                    // SubscribeDataObject call reaches no subscriber.
                    UnSubscribeDataObject(dataForm.DataObject);
            }
            propertySubcribers.Clear();
        }
    }
}
