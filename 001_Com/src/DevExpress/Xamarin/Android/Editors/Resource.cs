namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// The ids of the library's own resources; the app's build gives each its final value.
	/// </summary>
	public partial class Resource {
		public partial class Attribute {
			public static int state_indeterminate = 0x7f040001;
		}
	}
}
