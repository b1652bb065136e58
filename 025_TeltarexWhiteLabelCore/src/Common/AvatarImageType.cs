namespace Teltarex.WhiteLabel.Core.Common;

/// <summary>
/// Selects which AvatarMessage property supplies the image.
/// </summary>
public enum AvatarImageType
{
    ProfilePicture,
    AnimationUrl,
    LocalAnimation
}
