/*
 * Adds a single avatar message built from the flow's profile picture, with any date-time messages
 * placed before it, then finishes. When no profile picture is set nothing is added, but the step
 * still finishes.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public class AvatarType(string avatar) : MessageType
{
    public string Avatar { get; } = avatar;

    protected override async void Start()
    {
        if (FlowController?.MessageFactory.ProfilePicture != null)
        {
            var type = AvatarImageType.ProfilePicture;
            var messages = new List<IMessageItem>();
            if (GetShowAnimate())
            {
                // With animation on, an empty Avatar selects the animation type and a non-empty
                // one selects video; otherwise the plain profile picture is used.
                type = string.IsNullOrWhiteSpace(Avatar)
                    ? AvatarImageType.Animation
                    : AvatarImageType.Video;
            }

            if (this.FlowController.MessageFactory.ShowDateTimeInfo)
            {
                // Stamps the send time only if it is still unset, before the date-time messages
                // are handled.
                if (SendAt == default)
                {
                    SendAt = DateTime.Now;
                }
                
                await HandleDateTimeMessages(Items, messages, true);
            }

            messages.Add(new AvatarMessage
            {
                ProfilePicture = this.FlowController.MessageFactory.ProfilePicture,
                AnimationUrl = Avatar,
                Type = type
            });

            await AddRange(messages);
        }

        Finish();
    }
}
