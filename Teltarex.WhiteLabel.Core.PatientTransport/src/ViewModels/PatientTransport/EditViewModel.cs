/*
 * Hosts the edit conversation for an existing patient transport request. The navigation parameter
 * is stored in Prepare and handed to the flow controller when the flow is built, and a toggle
 * check can block loading with a not-available error.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.PatientTransport
{
    public class EditViewModel : BaseFlowViewModel<EditPatientTransportFlowController>, IMvxViewModel<EditRequest>
    {
        private EditRequest EditRequest { get; set; }

        protected override bool ShowProfile => true;

        public void Prepare(EditRequest parameter) => EditRequest = parameter;

        protected override async Task Load()
        {
            // The error shows unless the toggle check completes without fault and reports false;
            // only that false result leads on to base.Load.
            if (!await ToggleController.IsToggleEnabled(ToggleType.SelfArrangeEditTransport).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result))
                ShowError(new ErrorHelper(T_NotAvailable_Title, T_NotAvailable_Body, false));

            else await base.Load();
        }

        protected override BaseFlow GetFlow()
        {
            // This must be set before StartAutomaticConversation, so the controller holds this
            // request when the flow starts.
            FlowController.EditRequest = EditRequest;

            return FlowController.StartAutomaticConversation<EditPatientTransportFlow>();
        }

        protected override void CanDoClose(object obj)
        {
            // Closes straight away when an error is shown, progress is hidden or the items offer a
            // back button; otherwise it asks for confirmation.
            if (HasError || !ShowProgress || ItemsHasBackButton)
                DoClose(obj);

            else
                ShowCloseDialog();
        }

        [Translate("PatientTransport_NotAvailable_Title")]
        public string T_NotAvailable_Title { get; private set; }

        [Translate("PatientTransport_NotAvailable_Body")]
        public string T_NotAvailable_Body { get; private set; }
    }
}
