/*
 * Reply to sending requested data, which reuses the status mapping and adds no fields.
 */
namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class SendRequestedDataResponse : BaseStatusResponse
    {
    }
}
