/*
 * Holds the OS version, platform and app version as settable strings.
 */
namespace Teltarex.WhiteLabel.Core.SAL
{
    public class AuthData
    {
        public string OSVersion { get; set; }
        public string Platform { get; set; }
        public string AppVersion { get; set; }
    }
}
