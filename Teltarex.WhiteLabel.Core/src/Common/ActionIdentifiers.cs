/*
 * String keys for app actions, each a name prefixed with "#". These are const, so their values are
 * compiled into every caller, and changing one means rebuilding those callers.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public static class ActionIdentifiers
    {
        public const string SelfArrange = "#SelfArrange";
        public const string AppChat = "#AppChat";
        public const string Declare = "#Declare";
        public const string ShowDeclarations = "#ShowDeclarations";
        public const string ChatBot = "#ChatBot";
        public const string RequestPatientTransport = "#RequestPatientTransport";
        public const string ShowTransportAuthorizations = "#ShowTransportAuthorizations";
        public const string DeclarationOtherInsured = "#DeclarationOtherInsured";
        public const string Restart = "#Restart";
    }
}
