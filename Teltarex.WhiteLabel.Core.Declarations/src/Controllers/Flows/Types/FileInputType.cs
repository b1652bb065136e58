/*
 * Asks the user for files, then posts the chosen ones as a user-side message with MediaAddedText
 * and ends the step. With three or more files the first stays a separate entry and the rest are
 * bundled into one item, so five files become two entries. One or two files are posted as they
 * are. Finish runs only when the sender is a FileInputViewModel.
 */
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using static Zaldenia.Core.DiResolver;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Interactions;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class FileInputType : BaseSelfArrangeType
    {
        public string MediaAddedText { get; set; }

        protected override void Start()
        {
            RequestInput(new FileInputViewModel(this));
        }

        public override async void FinishInput(object sender)
        {
            base.FinishInput(sender);
            
            if (sender is FileInputViewModel fileInputViewModel)
            {
                HideInput();

                // Slots that hold no file are dropped before counting, so empty slots never reach
                // the message.
                var items = fileInputViewModel.Items.Where(i => i.HasFile).ToArray();

                FileMessage fileMessage;
                
                if (items.Length >= 3)
                {
                    fileMessage = new FileMessage(new [] {
                        items[0],
                        new(items.Skip(1).ToArray()),
                    })
                    {
                        IsChatBotMessage = false,
                        Text = MediaAddedText,
                    };
                }
                else
                {
                     fileMessage = new FileMessage(items)
                    {
                        IsChatBotMessage = false,
                        Text = MediaAddedText,
                    };
                }

                await Add(fileMessage);

                // The pause before finishing is skipped when delays are disabled or when there is
                // no FlowController.
                if (!(FlowController?.DisableDelays ?? true))
                {
                    await Task.Delay(FinishedDelay);
                }
                
                Finish();
            }
        }
    }
}
