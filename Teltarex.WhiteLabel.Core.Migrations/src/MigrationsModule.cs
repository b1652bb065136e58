using System.Reflection;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Zaldenia.Core;
using Zaldenia.Core.Controllers.Contracts;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Migrations
{
    /// <summary>
    /// Loaded by AppSessionController from this assembly (by name) before the splash decides where
    /// to go; registers the migration controllers it resolves.
    /// </summary>
    public class MigrationsModule : BaseModule
    {
        public override Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            Mvx.IoCProvider.RegisterSingleton<IMagMigrationController>(new MagMigrationController());
            Mvx.IoCProvider.RegisterSingleton<IMigrationController>(new MigrationController());

            return Task.FromResult(true);
        }

        public override Task<bool> TryUnload()
        {
            return Task.FromResult(true);
        }
    }
}
