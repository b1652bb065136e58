using Android.App;
using Android.Content.PM;
using Android.Views;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Condition
{
	/// <summary>
	/// Condition search results, portrait only.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class SearchActivity : AppActivity<SearchListViewModel>
	{
		private AppBaseRecyclerView _list = null!;
		private AppNoData _noData = null!;

		/// <summary>
		/// True shows the no-data view and hides the list; false does the reverse, so exactly one
		/// is visible.
		/// </summary>
		public bool NoResults { set => (_list.Visibility, _noData.Visibility) = value ? (ViewStates.Gone, ViewStates.Visible) : (ViewStates.Visible, ViewStates.Gone); }

	}
}
