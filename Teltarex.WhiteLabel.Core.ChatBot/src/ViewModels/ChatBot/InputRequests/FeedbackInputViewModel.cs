using Teltarex.WhiteLabel.Core.BL.Helper;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.ChatBot.InputRequests
{
    /// <summary>
    /// Chat input request with thumbs-up and thumbs-down commands. Either command calls DoFinish
    /// with a bool, which records the choice and navigates to FeedbackViewModel. The FeedBackHelper
    /// it passes carries the choice and the conversation id of the owning flow, but only when that
    /// flow is a ChatBotFlow. The base finish step runs after the navigation.
    /// </summary>
    public class FeedbackInputViewModel : BaseViewModel<FeedbackInputViewModel>
    {
        public bool IsPositive { get; set; }

        public FeedbackInputViewModel(BaseType type) : base(type)
        {
        }

        #region Commands

        public ZaldeniaCommand C_GivePositiveFeedback { get; private set; }

        public ZaldeniaCommand C_GiveNegativeFeedback { get; private set; }

        #endregion
        #region Commands

        protected override void CreateCommands()
        {
            base.CreateCommands();
            C_GivePositiveFeedback = new Command(DoGivePositiveFeedback, true, GetType().FullName + "_GivePositiveFeedback") { Icon = ChatBotImages.PositiveFeedback };
            C_GiveNegativeFeedback = new Command(DoGiveNegativeFeedback, true, GetType().FullName + "_GiveNegativeFeedback") { Icon = ChatBotImages.NegativeFeedback };
        }

        private void DoGivePositiveFeedback(object obj)
        {
            DoFinish(true);
        }

        private void DoGiveNegativeFeedback(object obj)
        {
            DoFinish(false);
        }

        /// <summary>
        /// Only a bool parameter changes IsPositive; any other value keeps the previous choice,
        /// which is false by default.
        /// </summary>
        protected override void DoFinish(object param)
        {
            if (param is bool b)
            {
                IsPositive = b;
            }

            Navigate<FeedbackViewModel, FeedBackHelper>(new FeedBackHelper()
            {
                IsPositive = IsPositive,
                ConversationId = (Type?.Flow as ChatBotFlow)?.ConversationId
            });

            // Runs after the navigation request, so the base completion follows the move to the
            // feedback screen.
            base.DoFinish(param);
        }

        #endregion

        [Zaldenia.Core.Attributes.Translate("InputRequests_Feedback_Question")]
        public string T_Question { get; private set; }
    }
}
