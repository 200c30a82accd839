/*
 * Lists three visibility choices, whose values are 0, 1 and 2 in declaration order.
 */
namespace DevExpress.Xamarin.Android.Editors {
	public enum IconVisibility {
		Never,
		Always,
		Auto
	}
}
