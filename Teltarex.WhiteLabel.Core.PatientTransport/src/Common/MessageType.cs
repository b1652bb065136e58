/*
 * Two message kinds, Question and Information, valued 0 and 1 by default.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public enum MessageType
    {
        Question,
        Information
    }
}
