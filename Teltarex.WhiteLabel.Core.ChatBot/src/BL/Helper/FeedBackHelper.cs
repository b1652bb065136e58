/*
 * Holds a feedback verdict together with its conversation id.
 */
namespace Teltarex.WhiteLabel.Core.BL.Helper
{
    public class FeedBackHelper
    {
        public bool IsPositive { get; set;}
        public string ConversationId { get; set;}
    }
}
