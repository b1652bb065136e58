/*
 * Requests file input from the user and, once the file view model finishes, hides the input, posts
 * the chosen files as a non-bot message, optionally waits, then ends the step. FinishInput runs
 * the base handling first and acts further only when the sender is a FileInputViewModel.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

using Zaldenia.Core.Interactions;

using MvvmCross.Base;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class UploadType : BaseSelfArrangeType
    {
        public string MediaAddedText { get; set; }

        protected override void Start()
        {
            RequestInput(new FileInputViewModel(this));
        }

        public override async void FinishInput(object sender)
        {
            base.FinishInput(sender);

            if (sender is FileInputViewModel vm)
            {
                // workaround, so it doesn't attempt to upload anything
                HideInput();

                // Only items that have a file are kept, and the message is added on the main
                // thread.
                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    var files = vm.Items.Where(i => i.HasFile).ToArray();
                    // Fewer than three files go into one message together; with four, for example,
                    // the first file is passed alone and the other three go into a
                    // DeclarationFileHelper.
                    if (files.Count() < 3)
                    {
                        Items.Add(
                            new FileMessage(files)
                            {
                                IsChatBotMessage = false,
                                Text = MediaAddedText
                            }
                        );
                    }
                    else
                    {
                        Items.Add(
                            new FileMessage(
                                files[0],
                                new DeclarationFileHelper(files.Skip(1).ToArray())
                                )
                            {
                                IsChatBotMessage = false,
                                Text = MediaAddedText
                            }
                        );
                    }
                });

                if (!FlowController.DisableDelays)
                {
                    // small delay for chat bot add input text
                    await Task.Delay(FinishedDelay);
                }

                // Finish runs only after the message is added and any delay has passed.
                Finish();
            }
        }
    }
}
