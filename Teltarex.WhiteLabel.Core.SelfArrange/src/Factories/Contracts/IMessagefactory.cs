/*
 * Supplies message settings such as profile picture, text limit and date display, and builds plain
 * and loader messages. TrackActionCommands is the only writable setting.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Zaldenia.Core.Services.Events;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.Factories.Contracts;

public interface IMessageFactory
{
    int TextInputMaxCharacters { get; }
    
    ZaldeniaImage ProfilePicture { get; }

    string ProfileText { get; }

    bool ShowDateTimeInfo { get; }

    bool TrackActionCommands { get; set; }

    IMessageItem GetMessage(string text);
    
    LoaderMessage GetLoaderMessage(string title, string subtitle);
}
