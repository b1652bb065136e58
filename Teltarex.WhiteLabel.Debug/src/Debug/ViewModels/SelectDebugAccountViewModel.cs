/*
 * Shows the debug user entries held by TeltarexDebug and offers two ways into the app. A demo run
 * loads fake data, logs in and routes through the code screen. A wizard run clears fake data and
 * opens the wizard. Load fills Items after the base load, and CreateCommands builds the commands.
 * Each command sets LoginController's DemoModusActive before it navigates.
 */
using System;
using System.Threading.Tasks;

using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Debug.BL;

using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Debug.ViewModels
{
    [ExternalViewModel(ExternalViewModelType.DebugSelectDebugAccount)]
    public class SelectDebugAccountViewModel : ListViewModel<DebugUserInfo>
    {
        protected override async Task Load()
        {
            await base.Load();
            // Assigned after base.Load, so this collection replaces any Items the base load set.
            this.Items = TeltarexDebug.DebugUserInfo.ToAppObservableCollection();
        }

        public string T_Description { get; private set; }
        public ZaldeniaCommand C_Demo { get; private set; }
        public ZaldeniaCommand C_Wizard { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            this.C_ItemTapped = new Core.Commands.Command(this.DoItemTapped);
            this.C_Demo = new Core.Commands.Command(this.DoStartDemo) { Text = "Demo modus" };
            // The wizard path clears fake data before it navigates, while the demo path loads it.
            this.C_Wizard = new Core.Commands.Command((object p) =>
            {
                LoginController.Instance.DemoModusActive = Core.DemoMode.Wizard;
                AppCore.UnDoFakeData();

                this.Navigate(Core.DAL.AppData.GetWizardViewModelType());
            })
            { Text = "Wizard" };
        }
        /// <summary>
        /// Loads fake data and logs in with fixed demo values, then opens the code screen with a
        /// CodeHelper whose check logs in with the entered code.
        /// </summary>
        private async void DoStartDemo(object obj)
        {
            await AppCore.FakeData();
            await LoginController.Instance.Login("12345", "7bbeaaf5-d31c-4727-8dc8-11d1fb831b30", true);

            var modelParameter = new CodeHelper(PincodeMode.CONTROLE_SCHERM, false)
            {
                UseBiometrics = false,
                Completion = async (string code) =>
                {
                    await this.AppController.NavigateTomain(true);
                },
                ValidateFunction = async (string code) =>
                {
                    var result = await Core.Controllers.LoginController.Instance.Login(code, null, false);
                    // A blocked user goes to the blocked screen only when the app defines one, and
                    // the code is reported as failed.
                    if (result.Action == Core.SAL.BL.DataResponseAction.UserBlocked && Core.DAL.AppData.GetBlockedViewModelType() != null)
                    {
                        this.Navigate(Core.DAL.AppData.GetBlockedViewModelType());
                        return false;
                    }
                    return result.IsSucces;
                },
            };

            // Set only after the login above has finished.
            LoginController.Instance.DemoModusActive = Core.DemoMode.LandingPage;
            var type = Core.DAL.AppData.GetCodeViewModelType(false);

            // With no code view model defined, nothing navigates and this list stays shown.
            if (type != null)
            {
                this.Navigate(type, modelParameter);
            }
        }

        private async void DoItemTapped(object obj)
        {
        }

    }
}
