/*
 * Message whose command resolves IAppController from the MvvmCross container on each tap and asks
 * it to show the leave-app prompt for Text.
 */
using MvvmCross;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class UrlMessage : Message
{
    public UrlMessage()
    {
        Command = new Command(DoExecute, true, $"{GetType().FullName}_OpenUrl");
    }

    private void DoExecute(object obj)
    {
        Mvx.IoCProvider.Resolve<IAppController>().OpenLeaveAppPrompt(Text);
    }
}
