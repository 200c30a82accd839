namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// The drawable state sets the library's editors draw their icons and items in: checked,
	/// activated, the check box's indeterminate state (the library's own attribute) and the default
	/// (any) state.
	/// </summary>
	public static class Constants {
		public static readonly int[] CheckedState = { global::Android.Resource.Attribute.StateChecked };
		public static readonly int[] ActivatedState = { global::Android.Resource.Attribute.StateActivated };
		public static readonly int[] IndeterminateState = { Resource.Attribute.state_indeterminate };
		public static readonly int[] DefaultState = { };
	}
}
