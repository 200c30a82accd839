/*
 * Keeps a grouped, sorted view of a data form's items, which callers query by group index or group
 * name. The constructor and the property-change handlers run item auto-generation through a
 * generator chosen for the current data object. They then rebuild the group list and the per-group
 * item cache. Changes to the Items collection update that cache step by step, while any item or
 * group change regenerates groups from the items' group names and re-sorts them by Order. Handlers
 * on the Items and Groups collections are detached in PropertyChanging and reattached in
 * PropertyChanged, so only the current collections feed the cache.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.DataForm {
    internal class DataFormDataSource {
        /// <summary>
        /// Sorts groups ascending by Order; the default group's Order of -2 puts it ahead of groups
        /// left at 100.
        /// </summary>
        static Comparer<DataFormGroup> groupsComparer = Comparer<DataFormGroup>.Create((fg, sg) => fg.Order - sg.Order);


        /// <summary>
        /// Orders items by RowOrder, then by ItemOrderInRow, and an item with RowOrder -1 sorts
        /// after every item that has a set row. For example, (row 2, position 0) comes before (row
        /// 2, position 1), and both come before an item with row -1.
        /// </summary>
        static Comparer<DataFormItem> itemsComparer = Comparer<DataFormItem>.Create((f, s) => {
            if (f.RowOrder == -1)
                return 1;
            if (s.RowOrder == -1)
                return -1;

            if (f.RowOrder != s.RowOrder)
                return f.RowOrder - s.RowOrder;
            return f.ItemOrderInRow - s.ItemOrderInRow;
        });

        /// <summary>
        /// Counts every item in the form's Items collection, across all groups.
        /// </summary>
        public int ViewsCount {
            get {
                return dataForm.Items.Count;
            }
        }

        readonly DataFormView dataForm;
        /// <summary>
        /// Item cache keyed by group name, with items whose GroupName is empty filed under the
        /// default name; each list is ordered by itemsComparer.
        /// </summary>
        readonly Dictionary<string, SortedList<DataFormItem>> itemsByGroup = new Dictionary<string, SortedList<DataFormItem>>();
        /// <summary>
        /// Snapshot of the form's groups sorted by Order and replaced by ReOrderGroups; index-based
        /// lookups read this list, not the form's Groups collection.
        /// </summary>
        IList<DataFormGroup> groups = new List<DataFormGroup>();
        IDataFormGenerator generator;

        /// <summary>
        /// The generator must exist before ItemsAutoGeneration, which asks it for properties;
        /// manual item settings are applied after the generated items have been merged.
        /// </summary>
        public DataFormDataSource(DataFormView dataForm) {
            this.dataForm = dataForm;
            this.dataForm.PropertyChanging += DataFormOnPropertyChanging;
            this.dataForm.PropertyChanged += DataFormOnPropertyChanged;
            ResetGenerator();

            SubscribeItems(dataForm.Items);
            SubscribeGroups(dataForm.Groups);
            ItemsAutoGeneration(dataForm.DataObject, dataForm.IsAutoGenerationEnabled, dataForm.Items as DataFormItemsCollection);
            ApplyManualItemSettings();
            // The batch above notifies only when it changed the items, so the cache is filled here
            // from the items as they are.
            itemsByGroup.Clear();
            AddItemsToCache(dataForm.Items);
            GenerateGroups();
        }

        public IList<DataFormGroup> GetGroups() {
            return groups;
        }

        public DataFormGroup GetGroup(int index) {
            // Returns null for an index outside the sorted snapshot instead of throwing.
            if(index < 0 || index >= groups.Count) return null;
            return groups[index];
        }

        public DataFormGroup GetGroup(string groupName) {
            return groups.FirstOrDefault(g => g.GroupName == groupName);
        }

        public int GetGroupSize(string groupName) {
            if (itemsByGroup.ContainsKey(groupName))
                return itemsByGroup[groupName].Count;
            return 0;
        }

        public SortedList<DataFormItem> GetGroupItems(string groupName) {
            SortedList<DataFormItem> res;
            // Returns null when no item has been cached under this name.
            if (itemsByGroup.TryGetValue(groupName, out res))
                return res;
            return null;
        }

        public DataFormItem GetGroupItem(string groupName, int index) {
            SortedList<DataFormItem> res;
            // The caller must pass an index within the group's size.
            if (itemsByGroup.TryGetValue(groupName, out res))
                return res[index];
            return null;
        }

        public int GetGroupIndex(string groupName) {
            return groups.IndexOf(i => i.GroupName == groupName);
        }

        public IReadOnlyCollection<string> KnownFieldNames() {
            // Returns a new list of field names, or null when the form has no Items collection.
            return this.dataForm.Items?.Select(i => i.FieldName).ToList();
        }

        /// <summary>
        /// groupIndex addresses the Order-sorted snapshot, and the group must also have cached
        /// items, because the dictionary indexer throws for a missing name.
        /// </summary>
        public DataFormItem GetItem(int groupIndex, int itemIndex) {
            DataFormGroup group = groups[groupIndex];
            if (group == null)
                return null;
            return itemsByGroup[group.GroupName][itemIndex];
        }

        /// <summary>
        /// Detaches the previous generator's event before switching, so only the generator for the
        /// current DataObject raises generated items to the form.
        /// </summary>
        void ResetGenerator() {
            if(generator != null)
                generator.OnItemGenerated -= GeneratorOnOnItemGenerated;
            generator = DataFormGeneratorProvider.Get(dataForm.DataObject);
            generator.OnItemGenerated += GeneratorOnOnItemGenerated;
        }

        void GeneratorOnOnItemGenerated(object sender, DataFormPropertyGenerationEventArgs e) {
            dataForm.RaiseGeneratePropertyItem(e.Item);
        }

        void DataFormOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
            // The generator is replaced first, so auto-generation reads properties through the
            // generator that matches the new object.
            case nameof(dataForm.DataObject):
                ResetGenerator();
                ItemsAutoGeneration(dataForm.DataObject, dataForm.IsAutoGenerationEnabled, dataForm.Items as DataFormItemsCollection);
                break;
            case nameof(dataForm.IsAutoGenerationEnabled):
                ItemsAutoGeneration(dataForm.DataObject, dataForm.IsAutoGenerationEnabled, dataForm.Items as DataFormItemsCollection);
                break;
            case nameof(dataForm.Items):
                // A new collection gets the generated items and is cached as a whole, as after a
                // reset.
                SubscribeItems(dataForm.Items);
                ItemsAutoGeneration(dataForm.DataObject, dataForm.IsAutoGenerationEnabled, dataForm.Items as DataFormItemsCollection);
                ItemsOnCollectionChanged(dataForm.Items, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                break;
            case nameof(dataForm.Groups):
                SubscribeGroups(dataForm.Groups);
                GenerateGroups();
                break;
            }
        }

        /// <summary>
        /// Runs before the property's value changes, so the handler comes off the collection being
        /// replaced; PropertyChanged then subscribes to the new one.
        /// </summary>
        void DataFormOnPropertyChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs e) {
            switch(e.PropertyName) {
            case nameof(dataForm.Items):
                UnsubscribeItems(dataForm.Items);
                break;
            case nameof(dataForm.Groups):
                UnsubscribeGroups(dataForm.Groups);
                break;
            }
        }

        internal void SubscribeItems(ObservableCollection<DataFormItem> items) {
            if (items != null)
                items.CollectionChanged += ItemsOnCollectionChanged;
        }

        internal void UnsubscribeItems(ObservableCollection<DataFormItem> items) {
            if (items != null)
                items.CollectionChanged -= ItemsOnCollectionChanged;
        }

        internal void SubscribeGroups(ObservableCollection<DataFormGroup> groups) {
            if (groups != null)
                groups.CollectionChanged += GroupsOnCollectionChanged;
        }

        internal void UnsubscribeGroups(ObservableCollection<DataFormGroup> groups) {
            if (groups != null)
                groups.CollectionChanged -= GroupsOnCollectionChanged;
        }

        void ApplyManualItemSettings() {
            generator.ApplyManualItemSettings(dataForm);
        }

        /// <summary>
        /// When generation is disabled the merge receives null; otherwise it receives the
        /// generator's properties for the form's current DataObject.
        /// </summary>
        void ItemsAutoGeneration(object dataObject, bool isAutoGenerationEnabled, DataFormItemsCollection collection) {
            if (!isAutoGenerationEnabled)
                collection.MergeAutoGeneratedItems(null);
            else
                collection.MergeAutoGeneratedItems(generator.GetAutogeneratedProperties(dataForm.DataObject));
        }

        /// <summary>
        /// Groups and manual settings are refreshed on every change before the cache is updated.
        /// Move changes nothing in the cache, because its lists are ordered by itemsComparer rather
        /// than by collection position.
        /// </summary>
        void ItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            GenerateGroups();
            ApplyManualItemSettings();
            switch (e.Action) {
            case NotifyCollectionChangedAction.Add:
                AddItemsToCache(e.NewItems);
                break;

            case NotifyCollectionChangedAction.Replace:
                ChangeItemsGroup(e.OldItems, e.NewItems);
                break;

            case NotifyCollectionChangedAction.Remove:
                RemoveItemsFromCache(e.OldItems);
                break;

            case NotifyCollectionChangedAction.Reset:
                // Reset carries no item lists, so the cache is rebuilt from the whole Items
                // collection.
                itemsByGroup.Clear();
                AddItemsToCache(dataForm.Items);
                break;
            }
        }

        void GroupsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            GenerateGroups();
        }

        /// <summary>
        /// Adds a group for each group name that an item uses and no group has yet, then re-sorts
        /// the snapshot; groups whose items are gone are not removed here.
        /// </summary>
        void GenerateGroups() {
            // The handler is detached while groups are added, so these additions do not re-enter
            // GenerateGroups through GroupsOnCollectionChanged.
            UnsubscribeGroups(dataForm.Groups);
            (this.dataForm.Groups as DataFormGroupsCollection)?.BeginUpdate();
            foreach (DataFormItem item in dataForm.Items) {
                if (item == null) continue;

                string groupName = item.GetGroupName();
                DataFormGroup group = dataForm.Groups.FirstOrDefault(g => g.GroupName == groupName);
                if (group != null) continue;

                bool isDefaultGroup = item.GetGroupName() == DataFormGroup.DefaultGroupName;
                // Items in the default group get DefaultGroup(), with Order -2 and a hidden
                // header; every other name gets a new group with Order 100.
                dataForm.Groups.Add(isDefaultGroup
                    ? DataFormGroup.DefaultGroup()
                    : new DataFormGroup(GetGroupName(item)));
            }
            ReOrderGroups();
            (this.dataForm.Groups as DataFormGroupsCollection)?.EndUpdate();
            SubscribeGroups(dataForm.Groups);
        }

        public void ReOrderGroups() {
            // OrderBy is stable, so groups with equal Order keep their collection order; for
            // Orders 100, -2 and 50 the snapshot becomes -2, 50, 100.
            groups = dataForm.Groups.OrderBy(g => g, groupsComparer).ToList();
        }

        /// <summary>
        /// Replace pairs old and new items by index; empty lists, or lists of different lengths,
        /// change nothing.
        /// </summary>
        void ChangeItemsGroup(IList oldItems, IList newItems) {
            if (oldItems == null || oldItems.Count <= 0) return;
            if (newItems == null || newItems.Count <= 0 || newItems.Count != oldItems.Count) return;

            IList itemsForRemove = new List<DataFormItem>();
            IList itemsForAdd = new List<DataFormItem>();
            for (int i = 0; i < oldItems.Count; i++) {
                DataFormItem oldItem = (DataFormItem) oldItems[i];
                DataFormItem newItem = (DataFormItem) newItems[i];
                // The same item is already cached in the right place and skipped.
                if (oldItem == newItem) continue;

                itemsForRemove.Add(oldItem);
                itemsForAdd.Add(newItem);
            }

            // Each old item leaves its own group's list and each new item is filed under its own
            // group name, so a replacement can move between groups.
            RemoveItemsFromCache(itemsForRemove);
            AddItemsToCache(itemsForAdd);
        }

        string GetGroupName(DataFormItem item) {
            if (item == null)
                return null;
            // For example, an item with GroupName "" is cached under
            // DataFormGroup.DefaultGroupName.
            return string.IsNullOrEmpty(item.GroupName) ? DataFormGroup.DefaultGroupName : item.GroupName;
        }

        void AddItemsToCache(IList itemsForAdd) {
            if (itemsForAdd == null || itemsForAdd.Count <= 0) return;

            foreach (DataFormItem item in itemsForAdd) {
                SortedList<DataFormItem> group;
                string groupName = GetGroupName(item);
                if (!itemsByGroup.TryGetValue(groupName, out group))
                    itemsByGroup[groupName] = group = new SortedList<DataFormItem>(itemsComparer);
                group.Add(item);
            }
        }

        void RemoveItemsFromCache(IList itemsForRemove) {
            foreach (DataFormItem item in itemsForRemove) {
                SortedList<DataFormItem> group;
                string groupName = GetGroupName(item);
                // Items whose group has no list are skipped; a list emptied by removal stays in
                // the dictionary, so GetGroupSize returns 0 for it.
                if (!itemsByGroup.TryGetValue(groupName, out group))
                    continue;

                group.Remove(item);
            }
        }

        /// <summary>
        /// An item ends its line when it is last in its group, has RowOrder -1, or is followed by
        /// an item with a different RowOrder. For rows 1, 1, 2 the first item returns false, and
        /// the second and third return true.
        /// </summary>
        public bool IsLastItemInLine(DataFormItem item) {
            int itemIndex = itemsByGroup[GetGroupName(item)].IndexOf(item);
            if (itemIndex == itemsByGroup[GetGroupName(item)].Count - 1)
                return true;
            if (item.RowOrder == -1)
                return true;
            return itemsByGroup[GetGroupName(item)][itemIndex + 1].RowOrder != item.RowOrder;
        }

        /// <summary>
        /// Re-sorts the item's group list after the item's order values change in place; the group
        /// must already be cached, because the dictionary indexer throws otherwise.
        /// </summary>
        public void ReOrderForItem(DataFormItem item) {
            if (item == null)
                return;
            string groupName = string.IsNullOrEmpty(item.GroupName) ? DataFormGroup.DefaultGroupName : item.GroupName;
            itemsByGroup[groupName]?.Sort();
        }

        /// <summary>
        /// Detaches every handler added by the constructor and ResetGenerator, then empties both
        /// caches.
        /// </summary>
        public void Dispose() {
            if(generator != null)
                generator.OnItemGenerated -= GeneratorOnOnItemGenerated;
            if (dataForm != null) {
                dataForm.PropertyChanging -= DataFormOnPropertyChanging;
                dataForm.PropertyChanged -= DataFormOnPropertyChanged;
                UnsubscribeItems(dataForm.Items);
                UnsubscribeGroups(dataForm.Groups);
            }

            groups.Clear();
            itemsByGroup.Clear();
        }
    }
}
