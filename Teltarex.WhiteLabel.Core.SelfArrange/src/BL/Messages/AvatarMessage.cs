/*
 * Chat message carrying an avatar picture or animation URL. Of its own properties only Type raises
 * a change notification, so bound views react to switching the avatar kind.
 */
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class AvatarMessage : BaseMessage
{
    public ZaldeniaImage ProfilePicture { get; set; }

    public string AnimationUrl { get; set; }

    private AvatarImageType _type;
    public AvatarImageType Type
    {
        get => _type;
        set
        {
            _type = value;
            RaisePropertyChanged(nameof(Type));
        }
    }
}
