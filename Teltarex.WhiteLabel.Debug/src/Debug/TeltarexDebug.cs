/*
 * Implements IModule with load and unload hooks that do nothing and report success.
 */
using System.Reflection;
using System.Threading.Tasks;
using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Debug
{
    public class TeltarexDebug: IModule
    {
        /// <summary>
        /// Returns an already completed task without reading coreAssembly.
        /// </summary>
        public Task<bool> TryLoad(Assembly coreAssembly)
        {
            return Task.FromResult(true);
        }

        public Task<bool> TryUnload()
        {
            return Task.FromResult(true);
        }
    }
}
