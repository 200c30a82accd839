using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/ExpanderListener", "", "")]
	public partial interface IExpanderListener : IJavaObject {
	}
}
