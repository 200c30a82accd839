/*
 * Implements INativeDataForm by forwarding calls to a native data form view. Property and group
 * names are translated into group and item positions, which are read from the data source.
 * Per-property calls find every matching position through GetPathForProperty and apply the native
 * call to each one. Group calls resolve a name to its index through GetGroupIndex. The commit and
 * validation modes are mapped between the two enums in both directions by the convert overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XamarinForms.DataForm;
using Com.Devexpress.Editors.DataForm.Protocols;
using Android.Runtime;
using CommitMode = DevExpress.XamarinForms.DataForm.CommitMode;
using NativeCommitMode = Com.Devexpress.Editors.DataForm.Protocols.CommitMode;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class DataFormWrapper : INativeDataForm {
        /// <summary>
        /// Holding the view weakly means this wrapper does not keep the native view alive.
        /// </summary>
        readonly WeakReference<global::DevExpress.Xamarin.Android.Editors.DataFormView> dataFormViewWeak;
        readonly DataFormDataSource dataSource;

        /// <summary>
        /// Returns null once the native view has been collected, because the result of TryGetTarget
        /// is ignored and the out value is left null.
        /// </summary>
        global::DevExpress.Xamarin.Android.Editors.DataFormView DataFormView {
            get {
                global::DevExpress.Xamarin.Android.Editors.DataFormView dataFormView;
                dataFormViewWeak.TryGetTarget(out dataFormView);
                return dataFormView;
            }
        }

        public DataFormWrapper(WeakReference<global::DevExpress.Xamarin.Android.Editors.DataFormView> dataFormView, DataFormDataSource dataSource) {
            this.dataFormViewWeak = dataFormView;
            this.dataSource = dataSource;
        }

        /// <summary>
        /// Both directions go through convert. Any value outside the three mapped modes throws
        /// NotImplementedException.
        /// </summary>
        CommitMode INativeDataForm.CommitMode {
            get {
                return convert(DataFormView.CommitMode);
            }
            set {
                DataFormView.CommitMode = convert(value);
            }
        }
        /// <summary>
        /// Validation mode uses the same CommitMode enum and the same mapping as the commit mode.
        /// </summary>
        CommitMode INativeDataForm.ValidationMode {
            get {
                return convert(DataFormView.ValidationMode);
            }
            set {
                DataFormView.ValidationMode = convert(value);
            }
        }

        /// <summary>
        /// A field may appear in several groups, so every (group index, item index) pair whose
        /// FieldName matches is returned, in group order. A group with no item list is skipped.
        /// </summary>
        List<Tuple<int, int>> GetPathForProperty(string propertyName) {
            List<Tuple<int, int>> result = new List<Tuple<int, int>>();
            foreach (var group in dataSource.GetGroups()) {
                var items = dataSource.GetGroupItems(group.GroupName);
                if (items == null) {
                    continue;
                }

                int groupIndex = dataSource.GetGroupIndex(group.GroupName);
                for (int i = 0; i < items.Count; i++) {
                    if (items[i].FieldName == propertyName) {
                        result.Add(Tuple.Create(groupIndex, i));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// If the property has no matching item, no position is found and nothing is reset.
        /// </summary>
        void INativeDataForm.ResetValue(string propertyName) {
            var path = GetPathForProperty(propertyName);
            foreach (var indexPath in path) {
                DataFormView.ResetEditorValue(indexPath.Item1, indexPath.Item2);
            }
        }

        bool INativeDataForm.Validate(string propertyName) {
            bool result = true;
            var path = GetPathForProperty(propertyName);
            // The && short-circuits, so after the first failing position the remaining positions
            // are no longer validated. A property with no matches yields true.
            foreach (var indexPath in path) {
                result = result && DataFormView.Validate(indexPath.Item1, indexPath.Item2);
            }
            return result;
        }

        bool INativeDataForm.Validate() {
            return DataFormView.Validate();
        }

        /// <summary>
        /// Commits every position where the field appears. An unknown property commits nothing.
        /// </summary>
        void INativeDataForm.Commit(string propertyName) {
            var path = GetPathForProperty(propertyName);
            foreach (var indexPath in path) {
                DataFormView.Commit(indexPath.Item1, indexPath.Item2);
            }
        }

        void INativeDataForm.Commit() {
            DataFormView.Commit();
        }

        void INativeDataForm.UpdateGroup(string groupName) {
            int groupIndex = dataSource.GetGroupIndex(groupName);
            DataFormView.InvalidateGroup(groupIndex);
        }

        void INativeDataForm.UpdateAllGroups() {
            // If GetGroups returns null, Count? is null, so the comparison is false and the loop
            // does not run. Otherwise every index from 0 to Count - 1 is invalidated.
            for (int i = 0; i < dataSource.GetGroups()?.Count; i++) {
                DataFormView?.InvalidateGroup(i);
            }
        }

        void INativeDataForm.UpdateAllEditors() {
            // The group index comes from GetGroupIndex and the item count from GetGroupSize, so
            // every editor in every group gets invalidated.
            foreach (var group in dataSource.GetGroups()) {
                int groupIndex = dataSource.GetGroupIndex(group.GroupName);
                for (int i = 0; i < dataSource.GetGroupSize(group.GroupName); i++) {
                    DataFormView.InvalidateEditor(groupIndex, i);
                }
            }
        }

        void INativeDataForm.ViewsStructureChanged() {
            DataFormView?.GroupsStructureChanged();
        }

        /// <summary>
        /// Rebuilds the structure of one group only, unlike the parameterless overload, which
        /// rebuilds all groups.
        /// </summary>
        void INativeDataForm.ViewsStructureChanged(string groupName) {
            int groupIndex = dataSource.GetGroupIndex(groupName);
            DataFormView.GroupStructureChanged(groupIndex);
        }

        void INativeDataForm.UpdateEditor(string propertyName) {
            var path = GetPathForProperty(propertyName);
            foreach (var indexPath in path) {
                DataFormView.InvalidateEditor(indexPath.Item1, indexPath.Item2);
            }
        }

        object INativeDataForm.GetValue(string propertyName) {
            // Only the first matching position is read. When there is no match, FirstOrDefault
            // returns null and the method returns null.
            var path = GetPathForProperty(propertyName)?.FirstOrDefault();
            if (path != null) {
                var value = DataFormView?.GetEditorValue(path.Item1, path.Item2);
                var item = dataSource?.GetItem(path.Item1, path.Item2);
                // Any exception thrown while turning the raw editor value into the item's value is
                // swallowed, and null is returned instead.
                try {
                    return DataFormValueProcessor.GetActualValue(value, item);
                } catch { }
            }
            return null;
        }

        /// <summary>
        /// Maps native to managed modes: Manual becomes Manually, LostFocus stays LostFocus, and
        /// Input becomes PropertyChanged.
        /// </summary>
        CommitMode convert(NativeCommitMode commitMode) {
            if (commitMode == NativeCommitMode.Manual) {
                return CommitMode.Manually;
            }
            if (commitMode == NativeCommitMode.LostFocus) {
                return CommitMode.LostFocus;
            }
            if (commitMode == NativeCommitMode.Input) {
                return CommitMode.PropertyChanged;
            }

            throw new NotImplementedException();
        }

        NativeCommitMode convert(CommitMode commitMode) {
            if (commitMode == CommitMode.Manually) {
                return NativeCommitMode.Manual;
            }
            if (commitMode == CommitMode.LostFocus) {
                return NativeCommitMode.LostFocus;
            }
            if (commitMode == CommitMode.PropertyChanged) {
                return NativeCommitMode.Input;
            }
            throw new NotImplementedException();
        }
    }
}
