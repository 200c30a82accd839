/*
 * Adds two bindable int properties to the shared text editor base: MinLineCount, which defaults to
 * 1, and MaxLineCount, which defaults to Int32.MaxValue.
 */
using DevExpress.XamarinForms.Core.Internal;
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public class MultilineEdit : TextEditBase {
        public static readonly BindableProperty MinLineCountProperty = BindingUtils.Instance.CreateBindableProperty<MultilineEdit, int>(t => t.MinLineCount, 1);
        /// <summary>
        /// Int32.MaxValue leaves the upper bound effectively open. Nothing here checks the two
        /// limits against each other, so a MinLineCount above MaxLineCount is accepted.
        /// </summary>
        public static readonly BindableProperty MaxLineCountProperty = BindingUtils.Instance.CreateBindableProperty<MultilineEdit, int>(t => t.MaxLineCount, Int32.MaxValue);

        public int MinLineCount {
            get { return (int)GetValue(MinLineCountProperty); }
            set { SetValue(MinLineCountProperty, value); }
        }

        public int MaxLineCount {
            get { return (int)GetValue(MaxLineCountProperty); }
            set { SetValue(MaxLineCountProperty, value); }
        }
    }
}
