/*
 * Registers one FlowController under both ISelfArrangeController and ISelfArrangeFlowController,
 * so both resolve to the same instance and share its state, and clears that controller's cache
 * when user data is deleted.
 */
using System.Reflection;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Zaldenia.Core.Controllers.Contracts;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core;

public class SelfArrangeModule : BaseModule, IUserDataHandler
{
    /// <inheritdoc />
    public override Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
    {
        Zaldenia.Core.Common.Debug.WriteLine("Loaded selfarrange");  
        var controller = new FlowController();
        Mvx.IoCProvider.RegisterSingleton<ISelfArrangeController>(controller);
        Mvx.IoCProvider.RegisterSingleton<ISelfArrangeFlowController>(controller);
        return Task.FromResult(true);
    }

    /// <inheritdoc />
    public override Task<bool> TryUnload()
    {
        return Task.FromResult(true);
    }

    /// <inheritdoc />
    public async Task DeleteUserData()
    {
        // Deleting user data only clears the flow controller's cache; the registrations made in
        // TryLoad stay in place.
        await ClearCache();
    }

    /// <inheritdoc />
    public Task ClearCache()
    {
        GetService<ISelfArrangeFlowController>().ClearCache();
        return Task.CompletedTask;
    }
}
