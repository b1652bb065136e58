/*
 * Declares a response class that has no members and no behaviour.
 */
using Teltarex.WhiteLabel.Core.BL.API.Responses.Types;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses
{
    public class EmptyChatBotResponse 
    {
    }
}
