/*
 * Request that ends the keyed chat session; it carries only the operation and the secure key.
 */
namespace Teltarex.WhiteLabel.Core.BL.Genesys.Requests;

public class Disconnect : BaseSecureRequest
{
    public Disconnect()
    {
        Operation = "disconnect";
    }
}
