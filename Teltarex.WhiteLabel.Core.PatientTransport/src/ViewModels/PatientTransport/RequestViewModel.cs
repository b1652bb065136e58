/*
 * Hosts the conversation for requesting a new patient transport, which the self-arrange option
 * navigates to. It uses the same toggle gate and close handling as the edit screen.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.PatientTransport
{
    public class RequestViewModel : BaseFlowViewModel<PatientTransportFlowController>
    {
        protected override bool ShowProfile => true;

        protected override async Task Load()
        {
            // This is the same check as the self-arrange option: only a fault-free false from
            // IsToggleEnabled reaches base.Load, and anything else shows the not-available error.
            if (!await ToggleController.IsToggleEnabled(ToggleType.SelfArrangeRequestTransport).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result))
                ShowError(new ErrorHelper(T_NotAvailable_Title, T_NotAvailable_Body, false));

            else await base.Load();
        }

        protected override BaseFlow GetFlow()
        {
            return FlowController.StartAutomaticConversation<PatientTransportFlow>();
        }

        protected override void CanDoClose(object obj)
        {
            // The confirmation dialog appears only while progress is shown, no error is up and no
            // item offers a back button.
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
