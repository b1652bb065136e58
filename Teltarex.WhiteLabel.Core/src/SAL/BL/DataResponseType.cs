/*
 * Response kinds; Success is an alias of Succes, both zero.
 */
namespace Teltarex.WhiteLabel.Core.SAL.BL
{
    public enum DataResponseType
    {
        Succes = 0,
        Success = Succes,
        Error = 1,
        Message = 2
    }
}
