/*
 * A process-wide singleton decides whether this is the app's first start by looking for a marker
 * file in a fixed folder under the user profile. The check runs on a background task exposed as
 * IsFirstStart; before reading the marker, it loads the migrations assembly and records
 * ShouldMigrate. HandledFirstStart replaces the task with a completed false result, and
 * WriteSessionFile writes the marker. When a test module is loaded, the constructor reports false
 * at once and leaves SessionFolder unset.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;
using Zaldenia.Core.Common;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class AppSessionController : BaseController
    {
        /// <summary>
        /// The static initializer runs the private constructor once, on first use of the type,
        /// which starts the background check.
        /// </summary>
        public static readonly AppSessionController Instance = new AppSessionController();

        private readonly DirectoryInfo SessionFolder;

        private Task<bool> _firstStart;
        public Task<bool> IsFirstStart
        {
            get => _firstStart;
            private set => _firstStart = value;
        }

        private bool _shouldMigrate;
        public bool ShouldMigrate
        {
            get => _shouldMigrate;
            private set => _shouldMigrate = value;
        }

        /// <summary>
        /// The marker counts only when its content equals SessionFileContent exactly.
        /// </summary>
        private const string SessionContainerDirectory = "bfb6bb18-f646-4ace-bb48-b8b91263e01a";
        private const string SessionFile = "47318dcb-53cb-42ce-9ffe-fb844cb9dea1";
        private const string SessionFileContent = "b9ee3251-3642-4b82-a044-aef84a716053";


        private bool IsTestModuleEnabled() => Modules.GetModules<IModule>().Any(c => c.GetType().Name.Contains("TestModule"));


        private AppSessionController()
        {
            if (IsTestModuleEnabled())
            {
                IsFirstStart = Task.FromResult(false);
                return;
            }
            try
            {
                // Combining with an empty string leaves the profile path unchanged;
                // CreateDirectory also returns an existing folder.
                var personalPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "");
                SessionFolder = Directory.CreateDirectory(Path.Combine(personalPath, SessionContainerDirectory));
            }
            catch (Exception e)
            {
                var exp = new InvalidOperationException("Could, for some reason not create a sessionFolder", e);
                AppData.TrackError(exp);
                throw exp;
            }

            // Callers await IsFirstStart instead of blocking the constructor on file I/O and the
            // migration check.
            IsFirstStart = Task.Run(CheckIfFirstStart);
        }

        public void HandledFirstStart()
        {
            // Later reads return false without touching the marker file, which stays as it is.
            IsFirstStart = Task.FromResult(false);

        }

        private async Task<bool> CheckIfFirstStart()
        {
            // Runs before the marker read, so ShouldMigrate is settled by the time IsFirstStart
            // completes; on failure it stays false.
            await CheckMigration();
            try
            {
                var path = Path.Combine(SessionFolder.FullName, SessionFile);

                if (!File.Exists(path))
                {
                    await WriteSessionFile();
                    // A missing marker is written now, so the next launch finds it and reports
                    // false.
                    return true;
                }

                var content = await File.ReadAllTextAsync(path);
                // A marker with other content also counts as a first start but is not rewritten
                // here.
                return content != SessionFileContent;
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                // A read failure is reported as not a first start.
                return false;
            }
        }

        private async Task CheckMigration()
        {
            try
            {
                var assembly = Assembly.Load("Teltarex.WhiteLabel.Core.Migrations");
                await Modules.Load(Modules.CoreAssembly, assembly);

                // Any failure while loading or asking the migration controller is tracked and
                // swallowed, leaving ShouldMigrate unchanged.
                ShouldMigrate = await Mvx.IoCProvider.Resolve<IMigrationController>().ShouldMigrate();
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }

        public async Task WriteSessionFile()
        {
            await File.WriteAllTextAsync(Path.Combine(SessionFolder.FullName, SessionFile),
                SessionFileContent);
        }
    }
}
