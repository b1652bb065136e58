/*
 * Prepares the chat item list on the main thread before the flow goes on. With ClearItems it
 * empties the list, and otherwise, with Initialize, it removes only loader messages. With neither
 * flag set it finishes at once.
 */
using System;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core.Interactions;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class AppChatInitializeType : BaseType
    {
        private bool Initialize { get; }

        private bool ClearItems { get; }

        public AppChatInitializeType(bool initialize, bool clearItems)
        {
            Initialize = initialize;
            ClearItems = clearItems;
        }

        protected override async void Start()
        {
            
            // ClearItems wins when both flags are set, because the Initialize branch is an else.
            if (ClearItems)
            {
                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    Items?.Clear();
                });
            }
            else if (Initialize)
            {
                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    if (Items == null)
                        return;

                    // ToArray takes a snapshot, so removing items does not change the sequence
                    // while it is being enumerated.
                    Items.OfType<LoaderMessage>().ToArray().ForEach(q => Items?.Remove(q));
                });
            }

            Finish();
        }
    }
}
