using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.CareCard
{
	/// <summary>
	/// Care card detail, portrait only.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class DetailActivity : AppActivity<DetailViewModel>
	{
		private ShimmerFrameLayout _shimmer = null!;
		private AppWebView _card = null!;
		/// <summary>
		/// While loading the card is Invisible, not Gone, so it keeps its layout space and the
		/// shimmer placeholder stands in for it.
		/// </summary>
		public bool IsLoading { set => (_card.Visibility, _shimmer.Visibility) = value ? (ViewStates.Invisible, ViewStates.Visible) : (ViewStates.Visible, ViewStates.Gone); }
	}
}
