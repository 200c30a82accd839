/*
 * Turns an item into display text, either through the item's own ToString or through the value of
 * the member named by MemberName. That value is read with a PropertyAccessor built lazily and
 * cached until the name changes.
 */
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.Editors {
	internal class ItemFormatter {
		PropertyAccessor propertyAccessor;
		string memberName;
		public string MemberName {
			get { return memberName; }
			// Setting the same name again keeps the cached accessor. A new name only raises the
			// flag, so the accessor is rebuilt on the next read.
			set {
				if(Equals(memberName, value))
					return;
				memberName = value;
				needsUpdatePropertyAccessor = true;
			}
		}
		public string Format(object item) {
			if(item == null)
				return null;
			if(string.IsNullOrEmpty(MemberName))
				return item.ToString();
			return GetMemberValue(item)?.ToString();
		}
		public object GetMemberValue(object obj) {
			if(needsUpdatePropertyAccessor)
				UpdatePropertyAccessor(obj);
			return propertyAccessor?.GetValue(obj);
		}
		void UpdatePropertyAccessor(object template) {
			propertyAccessor = PropertyAccessor.Create(template.GetType(), MemberName, null);
			needsUpdatePropertyAccessor = false;
		}
		bool needsUpdatePropertyAccessor = true;
	}
}
