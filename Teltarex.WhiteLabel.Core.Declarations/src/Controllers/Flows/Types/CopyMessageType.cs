using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

/// <summary>
/// Chat message whose text is copied to the clipboard when the member taps it (for example the
/// payment details of a submitted declaration).
/// </summary>
public class CopyMessageType : MessageType
{
    protected override IMessageItem GetMessage(bool showProfilePicture, bool showProfileText, bool animateProfilePicture)
    {
        var message = base.GetMessage(showProfilePicture, showProfileText, animateProfilePicture);

        if (message is Message textMessage && !string.IsNullOrWhiteSpace(textMessage.Text))
        {
            var text = textMessage.Text;

            textMessage.Command = new Command(_ => CopyText(text), true, GetType().FullName + "_CopyText");
        }

        return message;
    }

    private static async void CopyText(string text)
    {
        try
        {
            await Microsoft.Maui.ApplicationModel.DataTransfer.Clipboard.SetTextAsync(text);
        }
        catch (System.Exception e)
        {
            AppData.TrackError(e);
        }
    }
}
