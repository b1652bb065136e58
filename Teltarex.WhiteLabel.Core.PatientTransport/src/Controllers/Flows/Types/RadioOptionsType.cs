/*
 * A flow step that shows the given actions as a single-choice radio list plus one confirm button,
 * then runs the chosen action when the button is pressed. Start builds both messages, keeps them
 * in Messages and adds them to the chat; choosing one option turns the others off. The button
 * handler, serialized by a semaphore and guarded by ButtonClicked, removes the messages, echoes
 * the choice as a user message, invokes the action and finishes. An edit request removes the
 * messages and finishes without running any action. That handler is subscribed in Start and
 * removed in Finish and Stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.Holders;
using Zaldenia.Core;
using Zaldenia.Core.BL.Sections;
using Zaldenia.Core.BL.Sections.Contracts;
using MoreLinq.Extensions;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class RadioOptionsType : BaseSelfArrangeType
    {
        #region Properties

        /// <summary>
        /// The view has a flag that is set back to false if this View is created again (in Android), so we need a flag that survives the page detach
        /// </summary>
        private bool ButtonClicked { get; set; }
        /// <summary>
        /// Compared with each option's Identifier in Start; a null or unmatched value leaves every
        /// option unselected.
        /// </summary>
        public string DefaultOption { get; set; }
        /// <summary>
        /// When this is null or empty, Start adds no messages.
        /// </summary>
        public UserInputAction[] Options { get; set; }

        /// <summary>
        /// Reads the radio items back from the first RadioOptionsMessage in Messages; it is null
        /// until Start has filled Messages.
        /// </summary>
        private RadioSectionItem[] RadioOptions => Messages?.OfType<RadioOptionsMessage>()
            .FirstOrDefault()
            ?.RadioOptions;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RadioOptionsType" /> class.
        /// </summary>
        public RadioOptionsType()
        {
        }

        #endregion

        #region NormalProperties

        private string ActionText => "Common_RadioOptionsType_Title".Translate();

        /// <summary>
        /// Holds both messages this step added, so the removal in DoAction or on an edit request
        /// takes away exactly these.
        /// </summary>
        private List<IMessageItem> Messages { get; } = new List<IMessageItem>();

        /// <summary>
        /// Gets the maximum button text length
        /// </summary>
        protected int MaxButtonTextLength
        {
            get
            {
                // A setting that is missing or not an integer falls back to
                // SelfArrangeConstants.DefaultButtonTextLength.
                if (!int.TryParse("AppSettings_SelfArrange_MaxButtonLength".Translate(), out int displayLength))
                {
                    return SelfArrangeConstants.DefaultButtonTextLength;
                }

                return displayLength;
            }
        }
       
        #endregion

        #region Start

        protected override async void Start()
        {
            if (this.FlowController is PatientTransportFlowController patientTransportFlowController)
            {
                // Finish and Stop remove this handler again; without that, the controller would
                // keep calling into a finished step.
                patientTransportFlowController.OnEditRequested += this.OnEditRequested;
            }

            if (this.Options?.Any() == true)
            {
                Messages.AddRange(new List<IMessageItem>
                {
                    new RadioOptionsMessage
                    {
                        // Each action becomes one radio item keyed by its Identifier, and only
                        // items whose Identifier equals DefaultOption start selected.
                        IsChatBotMessage = true,
                        RadioOptions = this.Options.Select(input => new RadioSectionItem
                        {
                            Id = input.Identifier,
                            Title = input.ActionText,
                            DefaultValue = input.Identifier == this.DefaultOption,
                            OnValueChanged = this.RadioValueChanged
                        })
                        .ToArray()
                    },
                    this.GetButtonMessage()
                });

                // The list itself is passed, so the same instances can later be removed.
                await this.AddRange(this.Messages);
            }

            // Runs even when no options were added.
            this.ScrollToEnd();
        }

        private void RadioValueChanged(BaseSectionItem sectionItem, bool value)
        {
            // Only a switch to on matters; turning an item off needs no change to the others.
            if (!value)
            {
                return;
            }

            // Turns off every other item, so at most one option stays chosen; any callback with
            // false returns at the check above.
            this.RadioOptions
                ?.Where(q => q != sectionItem)
                ?.ForEach(radio =>
            {
                radio.Value = false;
            });
        }

        private IMessageItem GetButtonMessage()
        {
            // Command tracking is off when there is no controller.
            var trackCommandExecution = this.FlowController?.MessageFactory.TrackActionCommands ?? false;
            var buttonText = this.ActionText;

            // Trace: with a limit of 20, a 25-character title keeps its first 20 characters plus
            // "...", 23 in all.
            if (buttonText.Length > this.MaxButtonTextLength)
            {
                buttonText = $"{buttonText.Substring(0, this.MaxButtonTextLength)}...";
            }

            return new ButtonMessage
            {
                Command = new Command(
                    this.CanDoAction,
                    this.DoAction,
                    trackThisCommand: trackCommandExecution,
                    trackingKey: $"{this.GetType().FullName}_ButtonClick")
                {
                    Text = buttonText
                }
            };
        }

        #endregion

        #region Finish

        protected override void Finish()
        {
            // The handler is removed before base.Finish, so an edit request after the step ends no
            // longer removes messages.
            if (this.FlowController is PatientTransportFlowController patientTransportFlowController)
            {
                patientTransportFlowController.OnEditRequested -= this.OnEditRequested;
            }

            base.Finish();
        }

        public override void Stop()
        {
            // base.Stop always runs first; the handler is removed only while a Flow is still set.
            base.Stop();

            if (this.Flow == null)
            {
                return;
            }

            if (this.FlowController is PatientTransportFlowController patientTransportFlowController)
            {
                patientTransportFlowController.OnEditRequested -= this.OnEditRequested;
            }
        }
        #endregion

        #region Helpers

        private async void OnEditRequested(object sender, EventArgs e)
        {
            // Removes the radio list and button without running any action.
            await this.RemoveRange(this.Messages);

            this.Finish();
        }
        #endregion
        
        #region Actions

        private bool CanDoAction(object param)
        {
            // Without a controller this returns false, which disables the button.
            return this.FlowController?.ActionsEnabled ?? false;
        }

        /// <summary>
        /// One permit, so simultaneous presses queue and run one at a time.
        /// </summary>
        private SemaphoreSlim DoActionSemaphore { get; } = new SemaphoreSlim(1, 1);

        protected virtual async void DoAction(object param)
        {
            // Method must only be called on one command at a time!
            // What is clicked first gets looked op first
            await this.DoActionSemaphore.WaitAsync();

            try
            {
                // Ensure only the first button pressed gets executed.
                // Some buttons fire events, other buttons return to the normal conversation flow, we don't want them all to execute.
                // Some buttons also lead back to the new + previous page.
                if (this.ButtonClicked)
                {
                    return;
                }

                // A press released from the queue sees this flag and returns without acting.
                this.ButtonClicked = true;
                this.UserInteracted();
                
                if (this.FlowController != null)
                {
                    this.FlowController.CurrentFlowHadUserInteraction = true;
                    this.FlowController.ActionExecuted();
                }

                // The choice is still readable after removal because RadioOptions reads the
                // in-memory items, not the chat.
                await this.RemoveRange(this.Messages);

                // The first item with Value true is the choice. With none selected, no user
                // message or action follows, and the step only finishes.
                var selectedId = this.RadioOptions?.FirstOrDefault(q => q.Value)?.Id;

                if (!string.IsNullOrWhiteSpace(selectedId))
                {
                    // Maps the chosen id back to its action by Identifier.
                    var inputAction = this.Options?.FirstOrDefault(q => q.Identifier == selectedId);

                    if (inputAction != null)
                    {
                        // Add user message before executing the action,
                        // because the action might again add chat bot messages, and we want them not out of order
                        IMessageItem userMessage = this.FlowController?.MessageFactory.GetMessage(inputAction.ActionText);

                        if (userMessage != null)
                        {
                            await this.Add(userMessage);
                        }

                        if (inputAction.Action != null)
                        {
                            // The action receives this step as its argument and is awaited before
                            // the delay.
                            await inputAction.Action.Invoke(this);
                        }
                    }
                }

                // Without a controller, delays count as disabled and are skipped.
                if (!(this.FlowController?.DisableDelays ?? true))
                {
                    await Task.Delay(this.FinishedDelay);
                }

                // The timer service is resolved from the MvvmCross IoC container on each press.
                await Mvx.IoCProvider.Resolve<ITimerService>().TimerReset();

                // Finish also unsubscribes the edit handler.
                this.Finish();
            }
            finally
            {
                // Released in finally, so both the early return for a repeat press and any
                // exception still free the next waiter.
                this.DoActionSemaphore.Release();
            }
        }

        #endregion
    }
}
