/*
 * Lets a view report and place a chat button, and ask whether its parent has one.
 */
namespace Teltarex.WhiteLabel.Android.Base.Contracts
{
    public interface IChatButtonView
    {
        #region Properties

        bool  HasChatButton { get; set; }
        float ChatButtonY   { set; }

        bool ParentHasChatButton { get; }

        #endregion
    }
}
