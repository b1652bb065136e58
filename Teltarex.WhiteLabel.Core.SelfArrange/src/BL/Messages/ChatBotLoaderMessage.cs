/*
 * Loader message with no title or subtitle that can show a profile picture. Only
 * AnimateProfilePicture raises a change notification, so the animation can be toggled while the
 * loader is displayed.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class ChatBotLoaderMessage : LoaderMessage
{
    private bool _animateProfilePicture;

    public ChatBotLoaderMessage() : base(null, null)
    {
    }

    public bool ShowProfilePicture { get; set; }

    public ZaldeniaImage ProfilePicture { get; set; }

    public bool AnimateProfilePicture
    {
        get => _animateProfilePicture;
        set
        {
            _animateProfilePicture = value;
            RaisePropertyChanged(nameof(AnimateProfilePicture));
        }
    }
}
