/*
 * Plugs the patient transport feature into the app as a module. Loading registers its controllers,
 * flow controllers and relation holder as singletons, then installs the real API parser; DoFake
 * and UndoFake swap that parser for a fake one and back. Clearing the cache and deleting user data
 * both reset the cached state of those same singletons. The module also offers at most one
 * self-arrange option, and only outside Controle demo mode and when the account data allows
 * requests. That option's action either opens the request screen or shows an error, depending on a
 * toggle check.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.SAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;
using Zaldenia.Core;
using static MvvmCross.Mvx;

namespace Teltarex.WhiteLabel.Core
{
    public class PatientTransport : BaseModule, IFakeable, IUserDataHandler, ISelfArrangeOptions
    {
        public override async Task<bool> TryLoad(System.Reflection.Assembly coreAssembly, Zaldenia.Core.Controllers.Contracts.IDependencyResolver dependencyResolver)
        {
            // The controllers are built here, while the relation holder is registered through a
            // factory. ClearCache later resolves all four, so it relies on this method having run.
            IoCProvider.RegisterSingleton(new PatientTransportController());

            IoCProvider.RegisterSingleton(new PatientTransportFlowController());
            IoCProvider.RegisterSingleton(new EditPatientTransportFlowController());

            IoCProvider.RegisterSingleton(() => new PatientTransportRelationHolder());

            // Loading ends with the real parser in place, and DoFake can swap it out afterwards.
            await UndoFake();

            return true;
        }

        public override Task<bool> TryUnload()
        {
            return Task.FromResult(true);
        }

        #region Fake

        public Task DoFake()
        {
            IoCProvider.RegisterSingleton<IPatientTransportApiParser>(new FakePatientTransportApiParser());

            return Task.CompletedTask;
        }

        public Task UndoFake()
        {
            IoCProvider.RegisterSingleton<IPatientTransportApiParser>(new PatientTransportApiParser());

            return Task.CompletedTask;
        }

        #endregion
        #region User data

        public async Task DeleteUserData()
        {
            // Deleting user data amounts to clearing the module's caches.
            await ClearCache();
        }

        #endregion
        #region Cache

        public Task ClearCache()
        {
            GetService<PatientTransportController>().ClearCache();

            GetService<PatientTransportFlowController>().ClearCache();
            GetService<EditPatientTransportFlowController>().ClearCache();

            GetService<PatientTransportRelationHolder>().ClearCache();

            return Task.CompletedTask;
        }

        #endregion
        #region SelfArrange options

        public async Task<SelfArrangeOption[]> GetSelfArrangeOptions()
        {
            // Hidden options are returned as an empty array, not as null.
            if (LoginController.DemoModusActive == DemoMode.Controle)
                return new SelfArrangeOption[0];

            if (!await AccountHasRequestEnabled())
                return new SelfArrangeOption[0];

            var option = new SelfArrangeOption
            {
                Priority        = 30,
                Identifier      = "#RequestPatientTransport",
                ErrorTitle      = "PatientTransport_NotAvailable_Title".Translate(),
                ErrorBody       = "PatientTransport_NotAvailable_Body".Translate(),
            };

            // The option always carries the error texts. When ToggleEnabled reports false,
            // ShowError is set instead of attaching an action.
            if (await ToggleEnabled())
            {
                option.ActionText = "PatientTransport_StartRequest".Translate();
                option.Action = async (BaseType type) => await GetService<IAppController>().ShowNoEnglishWarning(async () =>
                {
                    // This runs as the callback handed to ShowNoEnglishWarning, and the
                    // interaction flag is reset before the request screen opens.
                    GetService<ISelfArrangeFlowController>().CurrentFlowHadUserInteraction = false;

                    await NavigationService.Navigate<RequestViewModel>();
                });
            }
            else option.ShowError = true;

            return new SelfArrangeOption[] { option };
        }

        private async Task<bool> AccountHasRequestEnabled()
        {
            // ContinueWith turns a faulted or cancelled lookup into false instead of an exception,
            // and missing account data also counts as false.
            return await GetService<DataController>().GetAccountData().ContinueWith(t =>
            {
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                {
                    var accountData = t.Result;
                    return accountData != null && accountData.IsRequestPatientTransportEnabled;
                }

                return false;
            });
        }

        private async Task<bool> ToggleEnabled()
        {
            try
            {
                // The continuation yields true only when the check completes without fault and
                // reports false. For example, IsToggleEnabled returning false gives true and the
                // start action is attached, while returning true gives false. Exceptions raised
                // while awaiting are tracked and also give false.
                return await ToggleController.IsToggleEnabled(ToggleType.SelfArrangeRequestTransport).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result);
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                return false;
            }
        }

        #endregion
    }
}
