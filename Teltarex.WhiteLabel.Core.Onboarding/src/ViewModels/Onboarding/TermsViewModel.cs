/*
 * Terms screen that shows the title and body as one HTML section and offers two ways forward.
 * Accept turns on relation-number logging, starts Firebase analytics in the background and opens
 * the portal. Open settings goes to LogSettingsViewModel and passes it a continuation. When that
 * screen's Continue command runs, the continuation opens the portal and starts analytics, but it
 * does not turn on relation-number logging.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;

using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.ViewModels.Onboarding
{
    public class TermsViewModel : DetailViewModel<object>
    {
        /// <summary>
        /// Built again on every read from the current Title and T_Body.
        /// </summary>
        public string DisplayHtml => GenerateHtml(Title, T_Body);

        public override IEnumerable<IListItem> CreateSections()
        {
            yield return new HtmlListItem()
            {
                DisplayHtml = DisplayHtml
            };
        }

        public ZaldeniaCommand C_OpenSettings { get; set; }

        public ZaldeniaCommand C_Accept { get; private set; }
        protected override void CreateCommands()
        {
            base.CreateCommands();
            this.C_OpenSettings = new Command((x) => Navigate<LogSettingsViewModel, Func<Task>>(() =>
            {
                
                Navigate<PortalViewModel>();
                // Task.Run starts analytics without awaiting it, so the continuation returns a
                // completed task right away.
                Task.Run(() => GetService<LogController>().EnableFirebaseAnalytics());
                return Task.CompletedTask;
            }), true, this.GetType().FullName + "_OpenSettings")
            { Text = this.T_Settings, };

            this.C_Accept = new Command((x) =>
            {
                GetService<LogController>().SetLogRelationNumber(true);
                Task.Run(() => GetService<LogController>().EnableFirebaseAnalytics());
                Navigate<PortalViewModel>();
            }, true, this.GetType().FullName + "_Accept")
            { Text = this.T_Accept, };
        }



        public string T_Body { get; private set; }
        public string T_SettingsInfo { get; private set; }
        public string T_Settings { get; private set; }
        public string T_Accept { get; private set; }
    }
}
