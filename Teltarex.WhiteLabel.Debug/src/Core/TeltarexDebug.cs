/*
 * Module load and unload hooks that report success immediately; loading ignores the assembly and
 * dependency resolver it is given.
 */
using Teltarex.WhiteLabel.Core;
using Zaldenia.Core;
using Zaldenia.Core.Controllers.Contracts;
using System.Reflection;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core
{
    public partial class TeltarexDebug : IModule
    {
        public Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            return Task.FromResult(true);
        }

        public Task<bool> TryUnload()
        {
            return Task.FromResult(true);
        }
    }
}
