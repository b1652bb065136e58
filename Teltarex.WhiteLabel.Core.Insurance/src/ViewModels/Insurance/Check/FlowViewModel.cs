/*
 * Runs the insurance-check conversation flow in a view model that also shows the profile. Load
 * first consults the InsuranceCheck toggle and, depending on its result, either shows a
 * not-available error or continues with the base load. Closing either happens directly or goes
 * through a confirmation dialog, and a completed close may then offer a feedback link outside the
 * app.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check
{
    [ExternalViewModel(ExternalViewModelType.InsuranceCheck)]
    public class FlowViewModel : BaseFlowViewModel<InsuranceCheckFlowController>
    {
        protected override global::Teltarex.WhiteLabel.Core.Controllers.Flows.BaseFlow GetFlow()
        {
            return FlowController.StartAutomaticConversation<global::Teltarex.WhiteLabel.Core.Controllers.Flows.InsuranceCheckFlow>();
        }

        protected override bool ShowProfile => true;

        protected override async Task Load()
        {
            if (!await ToggleController.IsToggleEnabled(ToggleType.InsuranceCheck).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result))
            {
                ShowError(new ErrorHelper(T_NotAvailable_Title, T_NotAvailable_Body, false));
                return;
            }
            
            await base.Load();
        }

        /// <summary>
        /// Closes at once when an error is shown or the items offer a back button; otherwise the
        /// user must confirm the close in a dialog.
        /// </summary>
        protected override void CanDoClose(object obj)
        {
            if (HasError || ItemsHasBackButton)
            {
                DoClose(obj);
                return;
            }

            ShowCloseDialog();
        }

        /// <summary>
        /// Being async void, nothing awaits this method, so any exception from building or opening
        /// the feedback prompt is caught and tracked here.
        /// </summary>
        protected override async void OnClose()
        {
            base.OnClose();
            // When the items have a back button, no feedback prompt is shown.
            if (ItemsHasBackButton)
            {
                return;
            }

            await Task.Delay(500);
            try
            {
                var url = T_FeedBack_Url;
                var id = GetService<LogController>().GetRelay42Id();
                // The relay id is added to the feedback URL as a query parameter only when one
                // exists; otherwise the plain URL is used.
                if (!String.IsNullOrWhiteSpace(id))
                {
                    // Setting Port to -1 tells UriBuilder to use the scheme's default port, so
                    // ToString writes no explicit port such as :443 into the link.
                    url = new UriBuilder(url) { Port = -1 }.AppendQuery("relayid", id).ToString();
                }

                AppController.OpenLeaveAppPrompt(url, new LeaveAppOptions
                {
                    LeaveAppTitle = T_FeedBack_Title, LeaveAppBody = T_FeedBack_Body, LeaveAppSsoTitle = T_FeedBack_Title, LeaveAppSsoBody = T_FeedBack_Body
                });
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }

        public string T_FeedBack_Url { get; private set; }

        public string T_FeedBack_Title { get; private set; }

        public string T_FeedBack_Body { get; private set; }

        public string T_NotAvailable_Title { get; private set; }

        public string T_NotAvailable_Body { get; private set; }
    }
}
