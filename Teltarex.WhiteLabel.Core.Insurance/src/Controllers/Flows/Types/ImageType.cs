using System;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.UI;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

/// <summary>
///     Image message
/// </summary>
public class ImageType : MessageType
{
    /// <summary>
    ///     Image
    /// </summary>
    public ZaldeniaImage Image { get; set; }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ImageType" /> class.
    /// </summary>
    /// <param name="image">Image</param>
    /// <param name="text">Message text or resource key</param>
    public ImageType(ZaldeniaImage image, string text = null)
    {
        Image = image;
        Text = text;
    }

    /// <summary>
    ///     Build message items and add it to items
    /// </summary>
    protected override async void Start()
    {
        // The image is rebuilt as its own message so the caption can follow as a separate message;
        // the copy gets no text, so it cannot loop back into the caption branch.
        var types = new List<MessageType>
        {
            new ImageType(Image)
            {
                Flow = Flow
            }
        };

        // A text function, when set, wins over the stored text; a null result falls back to Text.
        var messageText = FuncText?.Invoke() ?? Text;

        // Empty or whitespace-only captions add no message, so a bare image yields a single item.
        if (!string.IsNullOrWhiteSpace(messageText))
        {
            types.Add(new MessageType
            {
                Flow = Flow,
                Text = messageText,
                IsHtml = true
            });
        }

        var messages = new List<IMessageItem>();

        for (var i = 0; i < types.Count; i++)
        {
            var type = types[i];
            
            // Only the first message is built against the existing Items and told it is first;
            // later ones see the items gathered so far, so profile details are not repeated on the
            // caption.
            var items = await type.GetMessages(i == 0 ? Items : messages.ToAppObservableCollection(), i == 0);
            messages.AddRange(items);
        }

        // Items are added in one batch after all are built, keeping image then caption in order.
        await AddRange(messages);

        // Finish is reached only after the items are added; an exception before it leaves the flow
        // unfinished, since async void cannot report it to a caller.
        Finish();
    }

    /// <summary>
    ///     Get image message
    /// </summary>
    /// <param name="showProfilePicture">Show profile picture</param>
    /// <param name="showProfileText">Show profile text</param>
    /// <param name="animateProfilePicture">Animate profile picture</param>
    protected override IMessageItem GetMessage(bool showProfilePicture, bool showProfileText, bool animateProfilePicture)
    {
        return new ImageMessage
        {
            Image = Image,
            IsChatBotMessage = IsChatBotMessage,
            ProfilePicture = FlowController?.MessageFactory.ProfilePicture,
            ProfileText = FlowController?.MessageFactory.ProfileText,
            ShowProfilePicture = showProfilePicture,
            ShowProfileText = showProfileText,
            SendAt = SendAt,
            ShowSendAt = FlowController?.MessageFactory.ShowDateTimeInfo is true,
            ShowMessageRead = false,
            AnimateProfilePicture = animateProfilePicture,
            KeepInView = KeepInView
        };
    }
}
