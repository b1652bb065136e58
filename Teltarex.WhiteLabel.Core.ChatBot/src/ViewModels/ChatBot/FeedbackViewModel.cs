/*
 * Feedback screen reached from the chat's feedback input request. Prepare takes the polarity and
 * the conversation id from a FeedBackHelper and picks the matching image, title and body. The user
 * can type an optional comment, trimmed to MaxCharacters when that setting is positive. Sending
 * first posts the feedback, then ends the conversation, and always navigates to
 * FeedbackResultViewModel afterwards, logging any failed call instead of stopping.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Helper;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using Zaldenia.Core.UI;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels.ChatBot
{
    [ChatBotViewModel]
    public class FeedbackViewModel : HtmlViewModel, IMvxViewModel<FeedBackHelper>
    {
        #region Controllers

        private ChatBotController Controller => GetService<ChatBotController>();

        #endregion
        #region Overrides

        protected override bool ShowProfile => true;

        #endregion
        #region Properties

        private bool IsPositive { get; set; }

        /// <summary>
        /// May be null when the input request was not raised by a ChatBotFlow; it is passed on
        /// unchanged to the controller.
        /// </summary>
        private string ConversationId { get; set; }

        private ZaldeniaImage _image;
        public ZaldeniaImage Image
        {
            get => _image;
            set
            {
                _image = value;
                RaisePropertyChanged(() => Image);
            }
        }

        private string _input;
        public string Input
        {
            get => _input;
            set
            {
                // Input longer than a positive limit is cut to the limit. For example, with
                // MaxCharacters 200 a 250-character value keeps its first 200 characters. A limit
                // of 0 or less, or a null value, is stored as given.
                _input = MaxCharacters > 0 && value != null && value.Length > MaxCharacters
                    ? value.Substring(0, MaxCharacters)
                    : value;

                RaisePropertyChanged(() => Input);
                // The derived count and limit flag depend on Input, so both are raised after every
                // change.
                RaisePropertyChanged(() => DisplayCharactersLeft);
                RaisePropertyChanged(() => MaxCharactersReached);
            }
        }

        public int MaxCharacters { get; set; }

        /// <summary>
        /// Shows characters used over the limit, for example "12/200", and null when no limit is
        /// set.
        /// </summary>
        public String DisplayCharactersLeft => MaxCharacters > 0 ? $"{(Input?.Length ?? 0)}/{MaxCharacters}" : null;

        /// <summary>
        /// True only when the text length equals the limit exactly, which the trimming setter makes
        /// the highest reachable length.
        /// </summary>
        public bool MaxCharactersReached => MaxCharacters > 0 && (Input?.Length ?? 0) == MaxCharacters;

        #endregion
        #region Constructor

        public FeedbackViewModel()
        {
            Title = null;

            // A non-integer translated setting gives 0, which turns off both the trimming and the
            // counter.
            MaxCharacters = int.TryParse("AppSettings_ChatBot_Feedback_MaxCharacters".Translate(), out int maxCharacters) ? maxCharacters : 0;
        }

        #endregion
        #region Prepare

        /// <summary>
        /// Must run before the screen shows, since the image and both HTML parts are chosen here
        /// from IsPositive.
        /// </summary>
        public void Prepare(FeedBackHelper parameter)
        {
            IsPositive = parameter.IsPositive;
            ConversationId = parameter.ConversationId;

            Image = IsPositive ? ChatBotImages.PositiveFeedback : ChatBotImages.NegativeFeedback;

            HtmlTitle = IsPositive ? T_Positive_Title : T_Negative_Title;
            HtmlBody = IsPositive ? T_Positive_Body : T_Negative_Body;

            RaisePropertyChanged(DisplayHtml);
        }

        #endregion

        #region Commands

        public LoaderCommand C_Send { get; private set; }

        #endregion

        protected override void CreateCommands()
        {
            base.CreateCommands();
            C_Send = new LoaderCommand(DoSend, true, GetType().FullName + "_SendFeedback");
            C_Send.Text = T_Send;
        }

        private async Task DoSend(object obj)
        {
            // Each call's fault is logged and swallowed by its continuation, so End runs even if
            // FeedBack failed, and the navigation below always happens. Feedback is sent before
            // the conversation is ended.
            await Controller.FeedBack(ConversationId, IsPositive, Input).ContinueWith(t => { if (t.IsFaulted) { AppData.TrackError(t.Exception); } });
            await Controller.End(ConversationId).ContinueWith(t => { if (t.IsFaulted) { AppData.TrackError(t.Exception); } });

            Navigate<FeedbackResultViewModel>();
        }

        [Zaldenia.Core.Attributes.Translate("ChatBot_Feedback_Positive_Title")]
        public string T_Positive_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("ChatBot_Feedback_Positive_Body")]
        public string T_Positive_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("ChatBot_Feedback_Negative_Title")]
        public string T_Negative_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("ChatBot_Feedback_Negative_Body")]
        public string T_Negative_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("ChatBot_Feedback_Placeholder")]
        public string T_Placeholder { get; private set; }
        [Zaldenia.Core.Attributes.Translate("ChatBot_Feedback_Send")]
        public string T_Send { get; private set; }
    }
}
