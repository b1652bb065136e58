/*
 * Two flow steps that act on messages already in the chat: one removes everything after the last
 * EditableMessage, the other attaches or clears its edit command. Each does its work in Start and
 * then calls Finish, so neither waits for user input.
 */
using System.Linq;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Zaldenia.Core;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class RemoveLastQuestion : BaseType
    {
        protected override async void Start()
        {
            if (this.Items?.OfType<EditableMessage>().LastOrDefault() is { } lastMessage)
            {
                // Trace: if the message sits at index 4 of 8 items, startIndex is 5, and items 5,
                // 6 and 7 are removed while the message itself stays.
                var startIndex = this.Items.IndexOf(lastMessage) + 1;
                var itemCount = this.Items.Count;

                // When the editable message is the last item, nothing follows it and nothing is
                // removed.
                if (startIndex < itemCount)
                {
                    var radio = this.Items.Skip(startIndex).Take(itemCount - startIndex).ToArray();
                    await this.RemoveRange(radio);
                }
            }

            // Finish runs in every case, including when no EditableMessage exists.
            this.Finish();
        }
    }
    
    public class ToggleEditingType : BaseType
    {
        public bool Enabled { get; set; }

        protected override void Start()
        {
            if (this.Items?.OfType<EditableMessage>().LastOrDefault() is { } lastMessage)
            {
                // Only the newest editable message gets the command, and only when the flow is a
                // BasePatientTransportFlow whose CanEdit is true.
                if (this.Enabled && this.Flow is BasePatientTransportFlow flow && flow.CanEdit)
                {
                    lastMessage.Command = new Command(this.DoTriggerEdit, true, $"{this.GetType().FullName}_DoTriggerEdit")
                    {
                        Text = "Flows_PatientTransportFlow_Edit".Translate()
                    };
                }
            }

            // Disabling clears commands on all editable messages, not just the last one.
            if (!this.Enabled)
            {
                this.Items?.OfType<EditableMessage>().Where(q => q.Command != null).ToArray()
                    .ForEach(q => q.Command = null);
            }

            this.Finish();
        }

        private void DoTriggerEdit(object obj)
        {
            // Records the interaction first, then asks the controller for an edit;
            // RadioOptionsType subscribes to that controller's OnEditRequested.
            this.UserInteracted();

            if (this.FlowController is PatientTransportFlowController patientTransportFlowController)
            {
                patientTransportFlowController.EditRequested();
            }
        }
    }
}
