using System.Reflection;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.SAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake;
using Zaldenia.Core;
using Zaldenia.Core.Controllers.Contracts;
using MvvmCross;
using MvvmCross.IoC;

namespace Teltarex.WhiteLabel.Core
{
    /// <summary>
    /// The common module: messages (correspondence), the more and settings screens and the CMS
    /// pages. It registers the correspondence controller and the more API parser; demo mode swaps
    /// the parser for its fake.
    /// </summary>
    public class CommonCore : BaseModule, IFakeable, IUserDataHandler
    {
        public IMvxIoCProvider IoCProvider => Mvx.IoCProvider;

        public override async Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            // One controller holds the correspondence cache for every screen that resolves it.
            IoCProvider.RegisterSingleton<ICorrespondenceController>(new CorrespondenceController());

            // Registering the real parser last means a load leaves the live parser in place;
            // DoFake must run after TryLoad to take effect.
            await UndoFake();
            return true;
        }

        public override Task<bool> TryUnload()
        {
            return Task.FromResult(true);
        }

        public Task DoFake()
        {
            IoCProvider.RegisterSingleton<IMoreApiParser>(new FakeMoreApiParser());
            return Task.CompletedTask;
        }

        public Task UndoFake()
        {
            IoCProvider.RegisterSingleton<IMoreApiParser>(new MoreApiParser());
            return Task.CompletedTask;
        }

        public Task DeleteUserData()
        {
            return ClearCache();
        }

        /// <summary>
        /// Drops the cached correspondence list, so the next user (or the demo) never sees the
        /// letters of the previous one.
        /// </summary>
        public Task ClearCache()
        {
            if (IoCProvider.TryResolve<ICorrespondenceController>(out var correspondenceController))
            {
                correspondenceController.ClearCache();
            }

            return Task.CompletedTask;
        }
    }
}
