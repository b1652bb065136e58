/*
 * Backs the feedback screen. It builds an HTML description from its title and body texts, and
 * reads the feedback form's app and form ids from the environment controller on each access. It
 * also creates the start command with a fixed label.
 */
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Feedback
{
    public class FeedbackViewModel : AppViewModel
    {
        public string DisplayHtml => GenerateHtml(T_DescriptionTitle, T_DescriptionBody);

        public string AppId => GetService<AppEnvironmentController>().UsabillaAppId;
        public string FormId => GetService<AppEnvironmentController>().UsabillaFormId;
        public ZaldeniaCommand C_Start { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_Start = new Command
            {
                Text = "Start usabilla",
            };
        }

        public string T_DescriptionTitle { get; private set; }
        public string T_DescriptionBody { get; private set; }
    }
}
