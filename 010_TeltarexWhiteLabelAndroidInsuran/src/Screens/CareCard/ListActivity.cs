using Android.App;
using Android.Content.PM;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.CareCard
{
	/// <summary>
	/// Care card list screen, portrait only; its layout and bindings come from the base activity
	/// and view model.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class ListActivity : AppActivity<ListViewModel>
	{
	}
}
