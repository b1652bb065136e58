namespace Teltarex.WhiteLabel.Core.Common;

/// <summary>
/// Selects which AvatarMessage property supplies the image.
/// </summary>
public enum AvatarImageType
{
    ProfilePicture,
    AnimationUrl,
    LocalAnimation,
    // Names the flow steps use: the default animation and an animation (video) URL.
    Animation = LocalAnimation,
    Video = AnimationUrl
}
