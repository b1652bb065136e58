/*
 * Lists the Environment enum values plus three preset variants, and applies the tapped entry to
 * AppEnvironmentController's static overrides. It reloads the app-center module, clears cached
 * device updates, resets the file download time and resyncs the CMS before downloading files, but
 * only when the environment changes. Afterwards it enables screenshots outside production, then
 * either starts demo mode or clears navigation to the wizard.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core;
using Zaldenia.Core.Common;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels
{
    [ExternalViewModel(ExternalViewModelType.DebgugOverride)]
    public class SelectEnvironmentViewModel : ListViewModel<EnvironmentHelper>
    {
        FileController FileController { get => GetService<FileController>(); }

        protected async override Task Load()
        {
            await base.Load();

            var items = CoreUtils.ConvertEnumToListItems(typeof(Environment)).Select(q => new EnvironmentHelper() { Id = q.Id, Title = q.Title }).ToList();

            // Variant rows reuse an enum Id, so several rows share one Id and differ only by their
            // flags; "Demo mode" maps to Accept.
            items.Add(new EnvironmentHelper() { Id = ((int)Environment.Accept).ToString(), Title = $"Accept Force Browser", ForceBrowser = true });
            items.Add(new EnvironmentHelper() { Id = ((int)Environment.Test).ToString(), Title = "Test Stub", IsStub = true });
            items.Add(new EnvironmentHelper() { Id = ((int)Environment.Accept).ToString(), Title = "Demo mode", IsDemo = true });
            this.Items = items.ToAppObservableCollection();
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_ItemTapped = new Command(DoItemTapped, true, this.GetType().FullName + "_EncironmentSelected");
        }

        async void DoItemTapped(object obj)
        {
            var item = obj as EnvironmentHelper;

            if (item == null) return;

            Environment selectedEnvironment = (Environment)Convert.ToInt32(item.Id);

            // Both flags are overwritten on every tap, so picking a plain row clears a stub or
            // force-browser choice made earlier.
            AppEnvironmentController.IsStubOverride = item.IsStub;
            AppEnvironmentController.ForceBrowserOverride = item.ForceBrowser;

            // Picking "Accept Force Browser" while already on Accept only updates the flags and
            // skips the reload.
            if (AppEnvironmentController.EnvironmentOverride != selectedEnvironment)
            {
                AppEnvironmentController.EnvironmentOverride = selectedEnvironment;

                await Modules.Unload(typeof(Zaldenia.Core.AppCenter.ZaldeniaAppCenter));
                await Modules.Load(Modules.CoreAssembly, typeof(Zaldenia.Core.AppCenter.ZaldeniaAppCenter));

                Modules.DataCache.DeleteItems(Modules.DataCache.GetItems<Zaldenia.Core.BL.UpdateDevice>());
                FileController.LastDownloadedFiles = DateTime.MinValue;

                // The outer await unwraps the task returned by the async continuation, so this
                // waits for DownloadFiles to finish; the continuation runs even if ReSyncCms
                // faults.
                await await Modules.GetModule<AppCore>().ReSyncCms().ContinueWith(async t => { await FileController.DownloadFiles(); });
            }

            if (selectedEnvironment != Environment.Production)
            {
                base.AppController.ScreenshotsEnabled = true;
            }
            if (item.IsDemo)
            {
                await StartDemo();
            }
            else
            {
                await base.NavigationService.ClearStackAndContinueWith(DAL.AppData.NavigateWizardViewModel);
            }
        }

        async Task StartDemo()
        {
            await AppCore.FakeData();
            await LoginController.CreateUser();
            LoginController.DemoModusActive = DemoMode.Frontoffice;
            LoginController.OpenLoginPage(null);
        }
    }
}
