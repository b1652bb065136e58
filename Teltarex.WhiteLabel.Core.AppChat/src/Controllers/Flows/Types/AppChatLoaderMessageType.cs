/*
 * Shows a single loading indicator. On the main thread it removes old loader messages, adds one
 * with this step's text, and then finishes.
 */
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core.Interactions;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class AppChatLoaderMessageType : MessageType
    {
        protected override async void Start()
        {
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                if (Items != null)
                    Items.OfType<LoaderMessage>().ToArray().ForEach(q => Items?.Remove(q));

                Items?.Add(new LoaderMessage(Text));
            });

            Finish();
        }
    }
}
