using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Core;

namespace DevExpress.XamarinForms.Editors.Android {
    static class FilterExpressionFactory {
        /// <summary>
        /// Each mode matches on the formatter's text, not on the item itself, and the custom filter
        /// can still leave a matching item out. For example, constraint "ap" with StartsWith matches
        /// "Apple" only when comparisonType ignores case.
        /// </summary>
        public static Func<object, string, bool> Create(FilterMode mode, ItemFormatter formatter, StringComparison comparisonType, Func<object, string, bool> customFilter) {
            switch (mode) {
                case FilterMode.StartsWith:
                    return (item, constraint) => {
                        var itemText = formatter.Format(item);
                        return itemText.StartsWith(constraint, comparisonType) && customFilter(item, constraint);
                    };
                case FilterMode.EndsWith:
                    return (item, constraint) => {
                        var itemText = formatter.Format(item);
                        return itemText.EndsWith(constraint, comparisonType) && customFilter(item, constraint);
                    };
                case FilterMode.Contains:
                    return (item, constraint) => {
                        var itemText = formatter.Format(item);
                        return itemText.Contains(constraint, comparisonType) && customFilter(item, constraint);
                    };
                // Any value outside the three listed modes throws here rather than showing an
                // unfiltered list.
                default:
                    throw new InvalidEnumArgumentException("The specified FilterMode is not supported");
            }            
        }
    }
}
