/*
 * Holds one label's configuration: identifiers, colours, fonts, UI constants and arrays of
 * per-environment endpoint settings. The Get* properties pick, from each array, the entry whose
 * Environment equals the static AppEnvironmentController.Environment. AppEnvironment builds its
 * URLs from Protocol, Dns and Path. CallHelper pairs a view model with a call URL and a fallback.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class AppEnvironmentHolder
    {
        public string LabelId { get; set; }
        public string ContactLink { get; set; }
        public string AppTag { get; set; }
        public Dictionary<string, string> Colors { get; set; }
        public Fonts Fonts { get; set; }
        public Dictionary<string, object> UIConstants { get; set; }
        public string DeepLinkBase { get; set; }
        public string App2AppAcrEnvironment { get; set; }
        public AcrEnvironment[] AcrEnvironments { get; set; }
        public SsoEnvironment[] SsoEnvironments { get; set; }
        public AppEnvironment[] AuthorizeEnvironments { get; set; }
        public AppEnvironment[] CmsEnvironments { get; set; }
        public AppEnvironment[] GenesysEnvironments { get; set; }
        
        /// <summary>
        /// Each Get* property reads AppEnvironmentController.Environment again on every access, so
        /// it follows changes to the current environment. With duplicate entries the first match
        /// wins, and the result is null when the array is null or nothing matches.
        /// </summary>
        public AcrEnvironment GetAcrEnvironment => AcrEnvironments?.FirstOrDefault(f => f.Environment == AppEnvironmentController.Environment);
        public AppEnvironment GetAuthorizeEnvironment => AuthorizeEnvironments?.FirstOrDefault(f => f.Environment == AppEnvironmentController.Environment);
        public SsoEnvironment GetSsoEnvironment => SsoEnvironments?.FirstOrDefault(f => f.Environment == AppEnvironmentController.Environment);
        public AppEnvironment GetCmsEnvironment => CmsEnvironments?.FirstOrDefault(f => f.Environment == AppEnvironmentController.Environment);
        public AppEnvironment GetGenesysEnvironment => GenesysEnvironments?.FirstOrDefault(f => f.Environment == AppEnvironmentController.Environment);

        public string UsabillaAppId { get; set; }
        public string UsabillaFormId { get; set; }
        public string ChatBotCustomerLabel { get; set; }

        public string ApiParameters { get; set; }
        public string RobinLabel { get; set; }
        public bool EnglishEnabled { get; set; }
        public bool AnimateChatBotIcon { get; set; }
    }

    public class AppEnvironment
    {
        public string Name { get; set; }
        public Environment Environment { get; set; }
        public string Dns { get; set; }
        public string Path { get; set; }
        public string CertificateSubject { get; set; }
        public Protocol Protocol { get; set; }
        public Dictionary<string, string> Metadata { get; set; }
        public string PathUrl => BaseUrl + Path;
        public string BaseUrl => Protocol.ToString().ToLower() + "://" + Dns?.ToLower() + "/";
        /// <summary>
        /// Returns null both when Metadata is null and when the key is absent, so callers cannot
        /// tell the two apart.
        /// </summary>
        public string GetMetadata(string key) => Metadata?.ContainsKey(key) == true ? Metadata[key] : null;
    }

    public class AcrEnvironment
    {
        public Environment Environment { get; set; }
        public string Values { get; set; }
    }

    public class SsoEnvironment
    {
        public Environment Environment { get; set; }
        public string Idp { get; set; }
        public string SsoUrl { get; set; }
        public string[] BaseUrls { get; set; }
    }

    public class AppEnvironmentKeysHolder
    {
        public string AppCenterKey { get; set; }
        public string DebugAppCenterKey { get; set; }
        public string AcceptAppCenterKey { get; set; }
        public string TestAppCenterKey { get; set; }
        public string LorvovoKey { get; set; }
    }

    /// <summary>
    /// ViewModel, Url and Fallback are fixed by the constructor, while the two flags can still be
    /// set after construction.
    /// </summary>
    public class CallHelper
    {
        public AppViewModel ViewModel { get; }
        public string Url { get; }
        public string Fallback { get; }
        public bool HasPermission { get; set; }
        public bool AlternativeContactInfo { get; set; }

        public CallHelper(AppViewModel viewModel, string url, string fallback)
        {
            ViewModel = viewModel;
            Url = url;
            Fallback = fallback;
        }
    }
}
