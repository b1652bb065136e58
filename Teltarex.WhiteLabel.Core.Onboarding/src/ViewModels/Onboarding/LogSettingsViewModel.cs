/*
 * Shows the log settings screen during onboarding and then hands control back to the screen that
 * opened it. Navigation passes a Func<Task> into Prepare, which stores it. The Continue command
 * awaits that function when it runs.
 */
using System;
using System.Threading.Tasks;

using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;

using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Controllers.Contracts;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Services.Contracts;

using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Onboarding
{
    public class LogSettingsViewModel : BaseLogSettingsViewModel, IMvxViewModel<Func<Task>>
    {
        private Func<Task> Continue_;


        public LogSettingsViewModel()
        {
            // Relation-number logging is switched off as soon as the screen is built, before the
            // user changes anything.
            this.GetService<LogController>().SetLogRelationNumber(false);
        }


        public void Prepare(Func<Task> continueAction)
        {
            Continue_ = continueAction;
        }

        public ZaldeniaCommand C_Continue { get; private set; }



        protected override void CreateCommands()
        {
            base.CreateCommands();
            this.C_Continue = new Command(async (x) =>
            {
                // If Prepare was never called, the command does nothing.
                if(Continue_ != null)
                    await Continue_();
            }, true, this.GetType().FullName + "_Continue")
            { Text = T_Continue };
        }

    }
}
