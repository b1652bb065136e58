/*
 * Flow step that turns a batch of MessageTypes into message items and adds them to the chat. It
 * also records where the new messages begin, so scrolling can jump there. Start builds the items
 * in sequence and adds them in one AddRange call before calling Finish.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class ChatBotMessageBulkType : BaseType
    {
        public MessageType[] MessageTypes      { get; set; }
        public bool          IsFirst           { get; set; }
        public bool          IsHistory         { get; set; }
        public int?          IndexOfFirstMessage { get; private set;}

        protected override async void Start()
        {
            // A null or empty batch finishes at once without adding anything.
            if (MessageTypes?.Any() != true)
            {
                Finish();
                return;
            }

            MessageTypes.ForEach(q => q.Flow = Flow);

            var items = new List<IMessageItem>();

            // The first message type gets the existing Items and the flag true. Later ones get the
            // items built so far in this batch and the flag false.
            for (var i = 0; i < MessageTypes.Length; ++i)
                items.AddRange(await MessageTypes[i].GetMessages(i == 0 ? Items : items.ToAppObservableCollection(), i == 0));

            // The index is taken before AddRange, so it points at the first new item; with 5
            // existing items it is 5. For a first batch it is 0, or null when the list is empty.
            if (items.Any())
                IndexOfFirstMessage = IsFirst ? Items?.Any() != true ? null : (int?)0 : Items?.Count;

            await base.AddRange(items);

            Finish();
        }

        protected override void ScrollToEnd()
        {
            if (!HasItems)
                return;

            // History batches, empty batches and batches without a recorded index scroll to the
            // end. Other batches scroll to the start of their new messages.
            if (IsHistory || MessageTypes?.Any() != true || !IndexOfFirstMessage.HasValue)
                Items?.ScrollToEnd();
            else
                Items?.ScrollTo(IndexOfFirstMessage.Value);
        }
    }
}
