/*
 * Reply to starting processing: a status plus the base error list.
 */
namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class StartProcessDeclarationResponse : BaseResponse
    {
        public string Status { get; set; }
    }
}
