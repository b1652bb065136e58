using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.SAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies;
using Zaldenia.Core;
using Zaldenia.Core.Common;
using Zaldenia.Core.Controllers.Contracts;
using static Zaldenia.Core.Modules;
using MvvmCross;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core
{
    /// <summary>
    /// The module with all policy related stuff
    /// </summary>
    public class Insurance : BaseModule, IFakeable, IOverviewNotifications, IUserDataHandler
    {
        /// <summary>
        /// Gets the single instance of the module
        /// </summary>
        public static Insurance Instance { get; private set; }

        /// <summary>
        /// The customer's account data
        /// </summary>
        private AccountData AccountData { get; set; }

        /// <summary>
        /// Show the next year policy
        /// </summary>
        public bool NextYearActive { get; set; }

        /// <summary>
        /// Load the module
        /// </summary>
        /// <param name="coreAssembly">The assembly where the module is</param>
        /// <param name="dependencyResolver">The <see cref="IDependencyResolver"/> to resolve dependencies</param>
        public override async Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            // Register all controllers
            Mvx.IoCProvider.RegisterSingleton(new ConditionController());
            Mvx.IoCProvider.RegisterSingleton(new CareCardController());
            Mvx.IoCProvider.RegisterSingleton(new InsuranceCheckFlowController());

            // Register all holders
            Mvx.IoCProvider.RegisterSingleton(() => new InsuranceRelationHolder());
            Mvx.IoCProvider.RegisterSingleton(() => new CheckRelationHolder());
            Mvx.IoCProvider.RegisterSingleton(() => new CareCardRelationHolder());
            Mvx.IoCProvider.RegisterSingleton(() => new ConditionFilterHolder());
            
            // Do faking
            await UndoFake();
            // Set only after the real parsers are registered, so nothing reaches the module
            // through Instance while the fake or unregistered parsers are still in place.
            Insurance.Instance = this;
            Debug.WriteLine("Loaded insurance");
            return true;
        }

        /// <summary>
        /// Unload the module
        /// </summary>
        public override async Task<bool> TryUnload()
        {
            // Only the in-memory caches are cleared. The stored database rows remain until
            // DeleteUserData runs.
            await ClearCache();

            Instance = null;
            return true;
        }

        /// <summary>
        /// Use fake services
        /// </summary>
        public Task DoFake()
        {
            Mvx.IoCProvider.RegisterSingleton<IConditionApiParser>(new FakeConditionApiParser());
            Mvx.IoCProvider.RegisterSingleton<ICareCardApiParser>(new FakeCareCardApiParser());
            return Task.CompletedTask;
        }

        /// <summary>
        /// Use real services
        /// </summary>
        public Task UndoFake()
        {
            Mvx.IoCProvider.RegisterSingleton<IConditionApiParser>(new ConditionApiParser());
            Mvx.IoCProvider.RegisterSingleton<ICareCardApiParser>(new CareCardApiParser());
            return Task.CompletedTask;
        }

        /// <summary>
        /// Clear all cached data
        /// </summary>
        public Task ClearCache()
        {
            // Reset the conditions
            GetService<ConditionController>().ClearCache();
            // Reset the care cards
            GetService<CareCardController>().ClearCache();

            // Reset the insurance relation holder
            GetService<InsuranceRelationHolder>().ClearCache();
            // Reset the check relation holder
            GetService<CheckRelationHolder>().ClearCache();
            // Reset the carecard relation holder
            GetService<CareCardRelationHolder>().ClearCache();
            // Reset the check controller
            GetService<InsuranceCheckFlowController>().ClearCache();

            return Task.CompletedTask;
        }

        /// <summary>
        /// Delete user specific data
        /// </summary>
        public async Task DeleteUserData()
        {
            await ClearCache();
            AccountData = null;
            // The caches are cleared first so that nothing in memory reloads rows from the tables
            // being emptied.
            Database.ClearTable<ConditionSearch>();
            Database.ClearTable<SeenNextYear>();
            Database.ClearTable<CheckConditionSearch>();
            Database.ClearTable<CheckedInsurance>();
        }

        /// <summary>
        /// Get all notifications for the overview page
        /// </summary>
        public IEnumerable<Task<IEnumerable<BaseNotificationHelper>>> GetNotifications()
        {
            // The three notification tasks start lazily, one per enumeration step, and each may
            // yield null instead of a list.
            yield return GetPolicyCheckNotification();
            yield return GetOwnRiskNotification();
            yield return GetPolicyNextYearNotification();
        }

        /// <summary>
        /// Get the policy check notification
        /// </summary>
        private async Task<IEnumerable<BaseNotificationHelper>> GetPolicyCheckNotification()
        {
            // Get the toggle
            Toggle toggle = null;
            // The toggle is fetched only when it is enabled; a disabled toggle leaves it null, so
            // no notification is built. The ContinueWith reads t.Result, which rethrows if the
            // check faulted.
            if (await ToggleController.IsToggleEnabled(ToggleType.PolicyCheck).ContinueWith(t => t.Result))
            {
                toggle = await ToggleController.GetToggle(ToggleType.PolicyCheck);
            }

            if (toggle != null)
            {
                return new ImageNotificationHelper
                {
                    Priority = 5,
                    Title = toggle.TranslatedMessageTitle,
                    SubTitle = "Policies_PolicyCheck_Title".Translate(),
                    Image = Images.PolicyCheck,
                    Action = new Command(async p => await NavigationService.Navigate(new PolicyCheckViewModel
                    {
                        Title = "Policies_PolicyCheck_Title".Translate(),
                        HtmlTitle = toggle.TranslatedMessageTitle,
                        HtmlBody = toggle.TranslatedMessage
                    }), true, GetType().FullName + "_OpenEjcMessage") { Text = "Policies_PolicyCheck_Title".Translate(), Icon = Images.IconForward }
                }.ToArray();
            }

            // Returns null rather than an empty sequence when the toggle is off or missing, so
            // consumers of GetNotifications must allow null results.
            return default;
        }
        
        /// <summary>
        /// Get the own risk notification
        /// </summary>
        private async Task<IEnumerable<BaseNotificationHelper>> GetOwnRiskNotification()
        {
            // Get the account data
            await GetAccountData();

            // Without account data there is no relation number to match, so no deductible notice
            // can be built.
            if (AccountData == null)
            {
                return default;
            }

            // Fetch the policies
            return await GetService<InsuranceRelationHolder>().FetchPolicy().ContinueWith(t =>
            {
                // A failed or faulted fetch yields null instead of throwing, so the overview still
                // shows the other notices.
                if (!t.IsCompleted || t.IsFaulted)
                {
                    return default;
                }

                // Get the relation
                var relation = t.Result?.Insured?.FirstOrDefault(q => q.Relationnumber == AccountData.RelationNumber);

                // Handle invalid data
                if (relation?.CurrentPolicy?.OwnRiskInfo == null)
                {
                    // Null whenever there is no result, no insured list, no match, no current
                    // policy or no deductible info.
                    return default;
                }

                return new OwnRiskNotificationHelper
                {
                    Priority = 40,
                    Title = string.Format("Overview_Detail_OwnRiskLeft_Title".Translate(), relation.CurrentPolicy.OwnRiskInfo.DisplayUnused),
                    OwnRisk = relation.CurrentPolicy.OwnRiskInfo,
                    Action = new Command(GoToOwnRisk, true, GetType().FullName + "_OpenOwnRisk") { Text = "Overview_Detail_OwnRiskLeft_Action".Translate(), Icon = Images.IconForward }
                }.ToArray();
            });
        }

        /// <summary>
        /// Get the notification to show about the next year's policy
        /// </summary>
        private async Task<IEnumerable<BaseNotificationHelper>> GetPolicyNextYearNotification()
        {
            // Delays this fetch by 200 ms after the other notifications have started, so the
            // account data and policy are usually cached by the time it runs.
            await Task.Delay(200);
            // Get the account data
            await GetAccountData();

            if (AccountData == null)
            {
                // Returns null, the same result as the default returns elsewhere, so callers see
                // no notices.
                return null;
            }

            // Fetch the policies
            return await GetService<InsuranceRelationHolder>().FetchPolicy().ContinueWith(t =>
            {
                // Dont show anything if there was nothing
                if (t.IsCompleted && !t.IsFaulted && (t.Result?.ShowNextYear ?? false))
                {
                    return new NotificationHelper
                    {
                        Priority = 13,
                        Title = string.Format("Overview_Detail_PolicyNewYearTitle".Translate(), DateTime.Now.AddYears(1).Year),
                        SubTitle = "Overview_Detail_PolicyNewYearBody".Translate(),
                        Action = new Command(GoToPolicyNewYear, true, GetType().FullName + "_OpenPolicyNewYear") { Text = "Overview_Detail_PolicyNewYearAction".Translate(), Icon = Images.IconForward }
                    }.ToArray();
                }

                return default;
            });
        }

        /// <summary>
        /// Get the account data
        /// </summary>
        private async Task GetAccountData()
        {
            // Check if there is already AccountData
            if (AccountData != null)
            {
                // Account data is cached once loaded. ClearCache does not reset it;
                // DeleteUserData does, so a different user loads fresh data.
                return;
            }

            // Get the account data
            AccountData = await GetService<DataController>().GetAccountData().ContinueWith(t =>
            {
                if (!t.IsCompleted || t.IsFaulted || t.IsCanceled)
                {
                    // On failure AccountData stays null and the next call tries again.
                    return default;
                }

                return t.Result;
            });
        }

        /// <summary>
        /// Go to the own risk page
        /// </summary>
        private async void GoToOwnRisk(object obj)
        {
            // async void: any exception has to be caught here because no caller can observe it.
            try
            {
                // Switch relation to the customer
                GetService<InsuranceRelationHolder>().SwitchRelation(AccountData?.RelationNumber);

                // Open the insurance page
                await AppData.ChangeExternalViewModel(ExternalViewModelType.InsuranceOverview);

                // Gives the overview 450 ms to appear before the next page is pushed on top of it;
                // without the pause the nested page can open before its parent exists.
                await Task.Delay(450);

                // Open the own risk page
                await AppData.ChangeExternalViewModel(ExternalViewModelType.InsuranceOwnRisk);
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }

        /// <summary>
        /// Go to the next year policy page
        /// </summary>
        /// <param name="obj"></param>
        private async void GoToPolicyNewYear(object obj)
        {
            try
            {
                // Switch relation to the customer
                GetService<InsuranceRelationHolder>().SwitchRelation(AccountData?.RelationNumber);

                // Open the insurance page
                await AppData.ChangeExternalViewModel(ExternalViewModelType.InsuranceOverview);

                // Each level of navigation waits 450 ms so overview, policy tab and next-year
                // pages open in order.
                await Task.Delay(450);

                // Open the policy tab (InsuranceConditions is its entry), which holds the next year's page
                await AppData.ChangeExternalViewModel(ExternalViewModelType.InsuranceConditions);

                await Task.Delay(450);

                // Open the next year policy page
                await AppData.ChangeExternalViewModel(ExternalViewModelType.InsurancePolicyNewYear);
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }
    }
}
