/*
 * Carries one optional body string, with no logic of its own.
 */
#nullable enable
namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class PortalErrorHelper
    {
        public string? Body { get; set; }
    }
}
