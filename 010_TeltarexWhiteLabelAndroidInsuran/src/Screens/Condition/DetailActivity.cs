using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Condition
{
	/// <summary>
	/// Condition detail screen, portrait only; its layout and bindings come from the base activity
	/// and view model.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class DetailActivity : AppActivity<DetailViewModel>
	{
	}
}
