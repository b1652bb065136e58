/*
 * Subclasses load SelfArrangeModule through the Zaldenia module loader when they load and then
 * report success; unloading reports success without undoing that load.
 */
using System.Reflection;
using Zaldenia.Core.Controllers.Contracts;

namespace Teltarex.WhiteLabel.Core;

public abstract class BaseSelfArrangeModule : BaseModule
{
    /// <inheritdoc />
    public override async Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
    {
        await Zaldenia.Core.Modules.Load(typeof(SelfArrangeModule));
        
        return true;
    }

    /// <inheritdoc />
    public override Task<bool> TryUnload()
    {
        return Task.FromResult(true);
    }
}
