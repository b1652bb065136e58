using System;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

/// <summary>
///     List message
/// </summary>
public class ListType : MessageType
{
    /// <summary>
    ///     List function
    /// </summary>
    public Func<IEnumerable<IListItem>> ListFunc { get; }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ListType" /> class.
    /// </summary>
    /// <param name="listFunc">List function</param>
    public ListType(Func<IEnumerable<IListItem>> listFunc)
    {
        // A list stays in view by default; callers may still change KeepInView after construction.
        KeepInView = true;
        ListFunc = listFunc;
    }

    /// <summary>
    ///     Get list message
    /// </summary>
    /// <param name="showProfilePicture">Show profile picture</param>
    /// <param name="showProfileText">Show profile text</param>
    /// <param name="animateProfilePicture">Animate profile picture</param>
    protected override IMessageItem GetMessage(bool showProfilePicture, bool showProfileText, bool animateProfilePicture)
    {
        return new ListMessage
        {
            Items = new AppObservableCollection<IListItem>(ListFunc()),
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
