/*
 * Registers the insurance screens with MvvmCross when the module loads, so navigating to each
 * insurance view model on Android shows its paired fragment. After the base load, each view model
 * is paired with its fragment in the views container.
 */
using Zaldenia.Core.Module;

using MvvmCross;
using MvvmCross.Views;

using System.Reflection;
using System.Threading.Tasks;

using Context = Android.Content.Context;

namespace Teltarex.WhiteLabel.Android.Insurance
{
    public class InsuranceModule : BaseModule<Context>
    {
        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            // Awaited before registering so the base loading completes first; its result is not
            // used.
            await base.TryLoad(coreAssembly);

            // Resolve needs the views container already registered with the IoC provider.
            var viewContainer = Mvx.IoCProvider.Resolve<IMvxViewsContainer>();
            // The overview comes first, then policies, own risk and conditions, each with a tab
            // and its first-year and second-year screens; identically named view models in
            // different namespaces map to different fragments.
            viewContainer.Add<Core.ViewModels.Insurance.OverviewViewModel,                        Screens.InsuranceOverviewFragment>();
            viewContainer.Add<Core.ViewModels.Insurance.PolicyTabViewModel,                       Screens.Policy.PolicyTabFragment>();
            viewContainer.Add<Core.ViewModels.Insurance.Policies.FirstYearDetailViewModel,       Screens.Policy.FirstYearFragment>();
            viewContainer.Add<Core.ViewModels.Insurance.Policies.SecondYearDetailViewModel,      Screens.Policy.SecondYearFragment>();
            viewContainer.Add<Core.ViewModels.Insurance.OwnRiskTabViewModel,                     Screens.OwnRisk.OwnRiskTabFragment>();
            viewContainer.Add<Core.ViewModels.Insurance.OwnRisk.FirstYearDetailViewModel,        Screens.OwnRisk.OwnRiskFirstYearFragment>();
            viewContainer.Add<Core.ViewModels.Insurance.OwnRisk.SecondYearDetailViewModel,       Screens.OwnRisk.OwnRiskSecondYearFragment>();
            viewContainer.Add<Core.ViewModels.Insurance.ConditionTabViewModel,                    Screens.Condition.ConditionTabFragment>();
            viewContainer.Add<Core.ViewModels.Insurance.Conditions.FirstYearListViewModel,        Screens.Condition.ConditionFirstYearFragment>();
            viewContainer.Add<Core.ViewModels.Insurance.Conditions.SecondYearListViewModel,       Screens.Condition.ConditionSecondYearFragment>();
            // Returns true whatever the base load returned.
            return true;
        }
    }
}
