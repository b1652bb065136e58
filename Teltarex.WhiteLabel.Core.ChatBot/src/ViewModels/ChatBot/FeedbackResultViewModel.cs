/*
 * Final screen after feedback has been sent. It shows a translated title as HTML, turns off back
 * navigation and offers one close-chat command, which asks the navigation service to close with
 * MainViewModel as the target. The close command's text and icon are set when the commands are
 * created.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.ChatBot
{
    [ChatBotViewModel]
    public class FeedbackResultViewModel : HtmlViewModel
    {
        #region Overridables

        protected override bool ShowProfile => true;

        #endregion

        public FeedbackResultViewModel()
        {
            Title = null;
            // Back navigation is disabled; leaving goes through C_CloseChat only.
            CanGoBack = false;
            HtmlTitle = T_FeedBackResult_Title;
        }

        #region Commands

        public ZaldeniaCommand C_CloseChat { get; private set; }

        #endregion

        protected override void CreateCommands()
        {
            base.CreateCommands();
            C_CloseChat = new Command(DoCloseChat, true, GetType().FullName + "_CloseChat")
            {
                Text = T_CloseChat,
                Icon = Images.IconClose
            };
        }

        /// <summary>
        /// async void because it is the Command delegate; nothing awaits it.
        /// </summary>
        private async void DoCloseChat(object obj)
        {
            await NavigationService.Close<MainViewModel>();
        }

        [Zaldenia.Core.Attributes.Translate("ChatBot_FeedBackResult_Title")]
        public string T_FeedBackResult_Title { get; private set; }

        [Translate("ChatBot_CloseChat")]
        public string T_CloseChat { get; private set; }
    }
}
