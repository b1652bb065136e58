/*
 * Loads the white-label configuration embedded in the core assembly as Environment.json and
 * EnvironmentKeys.json, deserializes both in the constructor, and exposes their values through
 * properties that tolerate missing data. Environment selection and the stub and browser switches
 * are kept in device preferences resolved through MvvmCross IoC. CheckJsonHash recomputes a
 * whitespace-insensitive SHA-256 of the embedded environment JSON and compares it with the hash
 * from the environment service. ClearCache refreshes translations and stores usable Usabilla ids
 * in preferences, which the UsabillaAppId and UsabillaFormId getters then prefer over the JSON
 * values.
 */
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using MvvmCross;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.EnvironmentService;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Common;
using Zaldenia.Core.Services.Contracts;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using Environment = Teltarex.WhiteLabel.Core.Environment;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class AppEnvironmentController : BaseController, ITranslatable
    {
        private readonly AppEnvironmentHolder _data;
        private readonly AppEnvironmentKeysHolder _keys;

        private const string EnvironmentFile = "Environment.json";
        private const string KeysFile = "EnvironmentKeys.json";

        public string CmsUrl => "https://" + CurrentCmsEnvironment?.Dns;

        public string CmsUploadDir => CmsUrl + "/Upload/";

        [Translate("Key_UsabillaAppId")]
        public string T_UsabillaAppId { get; private set; }

        [Translate("Key_UsabillaFormId")]
        public string T_UsabillaFormId { get; private set; }

        private static IPreferences Preferences => Mvx.IoCProvider.Resolve<IPreferences>();

        public static Environment EnvironmentOverride
        {
            // Until an override has been stored, this falls back to the environment named by the
            // configuration attribute; the enum is kept in preferences as an int.
            get => (Environment) Preferences.Get("EnvironmentOverride", (int) AppData.GetConfigurationAttribute().Environment);
            set => Preferences.Set("EnvironmentOverride", (int) value);
        }

        public static Environment Environment => EnvironmentOverride;

        public static bool IsStubOverride
        {
            get => Preferences.Get("IsStubOverride", false);
            set => Preferences.Set("IsStubOverride", value);
        }

        /// <summary>
        /// Both conditions must hold, so a stored stub flag has no effect outside the Test
        /// environment.
        /// </summary>
        public static bool IsStub => Environment == Environment.Test && IsStubOverride;

        public static bool ForceBrowserOverride
        {
            get => Preferences.Get("ForceBrowserOverride", false);
            set => Preferences.Set("ForceBrowserOverride", value);
        }

        /// <summary>
        /// The stored flag only takes effect in the Accept environment.
        /// </summary>
        public static bool ForceBrowser => Environment == Environment.Accept && ForceBrowserOverride;

        private static IDeviceInfo Device => Mvx.IoCProvider.Resolve<IDeviceInfo>();

        public string LabelId => _data?.LabelId;

        /// <summary>
        /// The label id under the name the CMS reads it by.
        /// </summary>
        public string ObjectId => LabelId;

        public string DeepLinkBase => _data?.DeepLinkBase;

        public string AcrValues => _data?.GetAcrEnvironment?.Values;

        public string App2AppAcrValues => _data?.App2AppAcrEnvironment;

        public Dictionary<string, string> Colors => _data?.Colors ?? new Dictionary<string, string>();

        public Fonts Fonts => _data?.Fonts;

        public Dictionary<string, object> UIConstants => _data?.UIConstants ?? new Dictionary<string, object>();

        public AppEnvironment CurrentCmsEnvironment => _data?.GetCmsEnvironment;

        public AppEnvironment CurrentGenesysEnvironment => _data?.GetGenesysEnvironment;

        public SsoEnvironment CurrentSsoEnvironment => _data?.GetSsoEnvironment;

        public AppEnvironment CurrentAuthorizeEnvironment => _data?.GetAuthorizeEnvironment;

        public string ChatBotCustomerLabel => _data?.ChatBotCustomerLabel;

        public string ApiParameters => _data?.ApiParameters;

        public string RobinLabel => _data?.RobinLabel;

        public bool EnglishEnabled => _data?.EnglishEnabled ?? false;

        public bool AnimateChatBotIcon => _data?.AnimateChatBotIcon ?? false;

        public string LorvovoKey { get; set; }

        private string EnvironmentHash => Mvx.IoCProvider?.Resolve<IEnvironmentService>()?.EnvironmentHash;

        public AppEnvironmentHolder Data => _data;

        /// <summary>
        /// A value stored by ClearCache under the name "T_UsabillaAppId" wins; the JSON value is
        /// only the default.
        /// </summary>
        public string UsabillaAppId => Preferences.Get(nameof(T_UsabillaAppId), _data?.UsabillaAppId);

        public string UsabillaFormId => Preferences.Get(nameof(T_UsabillaFormId), _data?.UsabillaFormId);

        public string AppCenterKey => _keys?.AppCenterKey;

        public string DebugAppCenterKey => _keys?.DebugAppCenterKey;

        public string AcceptAppCenterKey => _keys?.AcceptAppCenterKey;

        public string TestAppCenterKey => _keys?.TestAppCenterKey;

        /// <summary>
        /// Matches on a substring of the runtime type name, so any loaded module whose class name
        /// contains "TestModule" counts.
        /// </summary>
        private bool IsTestModuleEnabled() => Modules.GetModules<IModule>().Any(c => c.GetType().Name.Contains("TestModule"));
        /// <summary>
        /// Always false, so only a loaded test module skips the hash comparison.
        /// </summary>
        private static bool IsDebug => false;

        /// <summary>
        /// Throws InvalidOperationException for a missing core assembly, a missing environment
        /// resource or a hash mismatch; the first two checks run even when a test module is loaded.
        /// </summary>
        public void CheckJsonHash()
        {
            if (Modules.CoreAssembly is null)
            {
                throw new InvalidOperationException("CoreAssembly equals null...");
            }

            var file = GetEmbeddedResource(EnvironmentFile);

            if (file is null)
            {
                throw new InvalidOperationException("No configuration found...");
            }

            if (IsTestModuleEnabled() || IsDebug)
            {
                return;
            }

            var hash = ComputeJsonHash(file);

            // If the environment service supplies no hash, the computed hash never equals null and
            // the check throws.
            if (hash != EnvironmentHash)
            {
                throw new InvalidOperationException("JsonHashes do not match");
            }
        }

        /// <summary>
        /// Both resources must exist, deserialize to non-null objects and yield a LabelId,
        /// otherwise InvalidOperationException leaves the constructor. Only a
        /// NullReferenceException is wrapped and tracked; other exceptions propagate unchanged.
        /// </summary>
        public AppEnvironmentController()
        {
            try
            {
                if (Modules.CoreAssembly is null)
                {
                    throw new InvalidOperationException("CoreAssembly equals null...");
                }

                var environment = GetEmbeddedResource(EnvironmentFile);
                var keys = GetEmbeddedResource(KeysFile);

                if (environment is null || keys is null)
                {
                    throw new InvalidOperationException("No configuration found...");
                }

                var env = JsonConvert.DeserializeObject<AppEnvironmentHolder>(environment);
                var key = JsonConvert.DeserializeObject<AppEnvironmentKeysHolder>(keys);

                if (env is null || key is null)
                {
                    throw new InvalidOperationException("Data equals null...");
                }

                _data = env;
                _keys = key;

                if (Data.LabelId is null)
                {
                    throw new InvalidOperationException("Labelid equals null...");
                }

                // Copied once at construction; the setter can replace it afterwards.
                LorvovoKey = _keys?.LorvovoKey;
            }
            catch (NullReferenceException e)
            {
                var exp = new InvalidOperationException(
                    $"No environment configuration file found in assembly {Modules.CoreAssembly?.FullName}....", e);
                AppData.TrackError(exp);
                throw exp;
            }
        }

        /// <summary>
        /// The resource name is the assembly's simple name plus "." plus the file name, e.g.
        /// "Teltarex.WhiteLabel.Core.Environment.json". Any exception is turned into null, which
        /// callers report as missing configuration.
        /// </summary>
        private string GetEmbeddedResource(string name)
        {
            try
            {
                var coreAssembly = Modules.CoreAssembly;
                var file = coreAssembly.GetEmbeddedResourceFromPath(coreAssembly.GetName().Name + "." + name);
                return file is not null ? Encoding.UTF8.GetString(file) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public string ComputeJsonHash(string json)
        {
            using var algo = SHA256.Create();
            // All whitespace is stripped, including inside string values, so reformatting leaves
            // the hash unchanged and {"a": "b c"} hashes the same as {"a":"bc"}.
            json = Regex.Replace(json, @"\s+", "", RegexOptions.Multiline);
            // The 32-byte SHA-256 digest becomes a 44-character Base64 string, which must match
            // the service's EnvironmentHash exactly.
            return Convert.ToBase64String(algo.ComputeHash(Encoding.UTF8.GetBytes(json)));
        }

        public string GetBase64Image(string name)
        {
            // Returns null when the image is missing, so callers must handle a null string.
            var image = GetEmbeddedImage(Modules.CoreAssembly, name);
            return image is null ? null : Convert.ToBase64String(image);
        }

        private byte[] GetEmbeddedImage(Assembly assembly, string name)
        {
            try
            {
                // Images are looked up as "<assembly name>.Images.<name>"; a lookup that throws
                // also yields null.
                return assembly.GetEmbeddedResourceFromPath(assembly.GetName().Name + ".Images." + name);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public override void ClearCache()
        {
            // Translations must be applied first so the two T_ properties hold current values
            // before they are checked.
            this.SetTranslations();
            // A null translation makes the condition false and nothing is stored. A value
            // containing "aappid" in any case is skipped too; the key name Key_UsabillaAppId,
            // lowercased, contains it.
            if (!T_UsabillaAppId?.ToLower().Contains("aappid") ?? false)
            {
                Preferences.Set(nameof(T_UsabillaAppId), T_UsabillaAppId);
            }

            // Same rule as for the app id, with "aformid" matching the key name
            // Key_UsabillaFormId.
            if (!T_UsabillaFormId?.ToLower().Contains("aformid") ?? false)
            {
                Preferences.Set(nameof(T_UsabillaFormId), T_UsabillaFormId);
            }
        }
    }
}
