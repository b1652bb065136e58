using Android.App;
using Android.Content.PM;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
	/// <summary>
	/// Search screen inside the check flow, portrait only.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class SearchCheckActivity : AppActivity<SearchViewModel>
	{
		private AppBaseRecyclerView _list = null!;
		private AppNoData _noData = null!;

		/// <summary>
		/// True swaps the list for the no-data view; the two are never shown together.
		/// </summary>
		public bool NoResults { set => (_list.Visibility, _noData.Visibility) = value ? (ViewStates.Gone, ViewStates.Visible) : (ViewStates.Visible, ViewStates.Gone); }
	}
}
