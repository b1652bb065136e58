/*
 * Runs a chat flow that shows only an error notice with the given title and subtitle. The base
 * constructor gets initialize set to true and no loading message, so clearItems stays false.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public class AppChatErrorFlow : AppChatFlow
    {
        private string Title { get; }

        private string SubTitle { get; }

        public AppChatErrorFlow(IFlowContainer flowContainer, string title, string subTitle)
            : base(flowContainer, true, loadingMessage: null)
        {
            Title = title;
            SubTitle = subTitle;
        }

        protected override IEnumerable<BaseType> CreateTypes()
        {
            // No loading, history or message steps are chained here, only initialize and then the
            // error notice.
            return CreateANewFlow().Initialize(Initialize, ClearItems).FollowedByNotice(NoticeType.Error, Title, SubTitle);
        }
    }
}
