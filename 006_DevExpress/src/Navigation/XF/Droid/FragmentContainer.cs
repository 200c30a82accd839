using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Navigation.XF.Droid {
	/// <summary>
	/// The fragment the native tab control shows a tab page in: its view is a PageContainer with the
	/// page's renderer, the one the page already has (taken out of its old parent) or a new one.
	/// </summary>
	class FragmentContainer : Fragment {
		Page page;

		public static FragmentContainer CreateInstance(Page page) {
			return new FragmentContainer { page = page };
		}

		public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			var renderer = Platform.GetRenderer(page);
			if(renderer == null)
				Platform.SetRenderer(page, renderer = Platform.CreateRendererWithContext(page, container.Context));
			renderer.View.RemoveFromParent();
			return new PageContainer(container.Context, renderer, true);
		}
	}
}
