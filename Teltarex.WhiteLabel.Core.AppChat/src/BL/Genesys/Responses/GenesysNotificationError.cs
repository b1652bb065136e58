/*
 * One error entry with a code and advice text, read by property name without JsonProperty keys.
 */
namespace Teltarex.WhiteLabel.Core.BL.Genesys.Responses;

public class GenesysNotificationError
{
    public int Code { get; set; }

    public string Advice { get; set; }
}
