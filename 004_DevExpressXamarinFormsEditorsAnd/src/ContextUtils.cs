using Android.Content;
using AndroidX.Fragment.App;

namespace DevExpress.XamarinForms.Editors.Android {
	static class ContextUtils {
		/// <summary>
		/// The activity a context belongs to, through the contexts it wraps; null when it belongs to
		/// none.
		/// </summary>
		public static FragmentActivity GetActivity(Context context) {
			while(!(context is FragmentActivity) && context is ContextWrapper wrapper)
				context = wrapper.BaseContext;
			return context as FragmentActivity;
		}
	}
}
