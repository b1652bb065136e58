/*
 * Memberless response type; InvokeRequestHandler parses replies for it as plain strings.
 */
namespace Zaldenia.MAS.Foundation.BL
{
    public class EmptyResponse
    {
    }
}
