/*
 * Registers the care-costs screen with MvvmCross: once the base module has loaded, it maps
 * OverviewViewModel to CareCostsOverviewFragment in the shared views container and returns true.
 */
using MvvmCross;
using Teltarex.WhiteLabel.Android.Screens;
using Teltarex.WhiteLabel.Core.ViewModels.Costs;
using Zaldenia.Core.Module;
using MvvmCross.Views;

namespace Teltarex.WhiteLabel.Android.CareCosts;


public class CareCostsModule : BaseModule<global::Android.Content.Context>
{
	public override async Task<bool> TryLoad(System.Reflection.Assembly coreAssembly)
	{
		await base.TryLoad(coreAssembly);

		var viewContainer = Mvx.IoCProvider.Resolve<IMvxViewsContainer>();

		viewContainer.Add<OverviewViewModel, CareCostsOverviewFragment>();

		return true;
	}
}
