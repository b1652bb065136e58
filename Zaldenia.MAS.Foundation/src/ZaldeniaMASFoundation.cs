/*
 * Module hook that stores the core assembly on load and looks up the first
 * MASFoundationConfigurationAttribute on any type in the loaded modules or the core assembly.
 * Unloading clears both values.
 */
using Zaldenia.Core;
using Zaldenia.MAS.Foundation.Attributes;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Zaldenia.MAS.Foundation
{
    public class ZaldeniaMASFoundation : IModule
    {
        internal static MASFoundationConfigurationAttribute Configuration { get; private set; }
        internal static Assembly CoreAssembly { get; private set; }

        public Task<bool> TryLoad(Assembly coreAssembly)
        {
            // This must be set before GetConfiguration runs, because GetConfiguration returns
            // early when it is null.
            CoreAssembly = coreAssembly;

            GetConfiguration();

            return Task.FromResult(true);
        }

        public Task<bool> TryUnload()
        {
            CoreAssembly = null;
            Configuration = null;

            return Task.FromResult(true);
        }

        private void GetConfiguration()
        {
            if (CoreAssembly == null) return;
            // The loaded assemblies are searched before the core assembly, and the first type
            // found with the attribute wins. If no type has it, Configuration becomes null.
            Configuration = Modules
                .LoadedAssemblies
                .Concat(new[] {CoreAssembly})
                .SelectMany(i => i.DefinedTypes)
                .Where(i => i.CustomAttributes.Any())
                .Select(i => i.GetCustomAttribute(typeof(MASFoundationConfigurationAttribute)))
                .FirstOrDefault(i => i is not null)
                as MASFoundationConfigurationAttribute;
        }
    }
}
