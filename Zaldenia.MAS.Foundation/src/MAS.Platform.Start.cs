/*
 * Starts the platform SDK with the Android application context, then loads CurrentConfig from the
 * same configuration JSON. The default and shouldUseDefault paths read msso_config.json from the
 * app assets. The JSON path parses the given string for the SDK and stores that same string. The
 * file path reads the named asset and then takes the JSON path.
 */
using Newtonsoft.Json;
using System.IO;
using System.Threading.Tasks;

namespace Zaldenia.MAS.Foundation
{
    public partial class MAS
    {
        private static async Task PlatformStart()
        {
            Com.CA.Mas.Foundation.MAS.Start(global::Android.App.Application.Context);
            await SetConfig();
        }

        private static async Task PlatformStart(bool shouldUseDefault)
        {
            Com.CA.Mas.Foundation.MAS.Start(global::Android.App.Application.Context, shouldUseDefault);
            await SetConfig();
        }

        private static async Task PlatformStartWithJson(string jsonString)
        {
            // Org.Json throws here on malformed JSON, before the SDK is started.
            var jsonObject = new Org.Json.JSONObject(jsonString);
            Com.CA.Mas.Foundation.MAS.Start(global::Android.App.Application.Context, jsonObject);
            await SetConfig(jsonString);
        }

        private static async Task PlatformStartWithFile(string filename)
        {
            await PlatformStartWithJson(await GetJson(filename));
        }

        private static async Task SetConfig(string json = null, string filename = DefaultMssoConfigFilename)
        {
            if (string.IsNullOrWhiteSpace(json))
                json = await GetJson(filename);

            // If the JSON deserializes to null (for example, the text null), CurrentConfig becomes
            // null and Raw is not set. Otherwise, Raw keeps the exact text that was parsed.
            CurrentConfig = JsonConvert.DeserializeObject<BL.MssoConfig>(json);
            if (CurrentConfig is not null)
                CurrentConfig.Raw = json;
        }

        private static async Task<string> GetJson(string filename)
        {
            // Opening an asset that does not exist throws.
            using var reader = new StreamReader(global::Android.App.Application.Context.Assets.Open(filename));
            return await reader.ReadToEndAsync();
        }
    }
}
