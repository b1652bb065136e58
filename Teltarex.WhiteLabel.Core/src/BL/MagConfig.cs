/*
 * Plain settings holder for a client id, endpoints, scopes, a renewal interval and a jagged
 * certificate array. It contains no logic, and each inner array in Certificates may have its own
 * length.
 */
namespace Teltarex.WhiteLabel.Core.BL
{
    public class MagConfig
    {
        public string MagClientId { get; set; }
        public string ServerEndpoint { get; set; }
        public string Organization { get; set; }
        public string AnonymousScope { get; set; }
        public long ClientCertificateRenewInterval { get; set; }
        public string AuthorizationScope { get; set; }
        public string AuthorizationEndpoint { get; set; }
        public string CallbackEndpoint { get; set; }
        public string[][] Certificates { get; set; }
    }
}
