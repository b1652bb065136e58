/*
 * Fakes the main API's account, policy and hashed relation number calls. Account and policy data
 * come from a DemoData JSON resource in CoreAssembly. If that is missing, the code falls back to
 * the generic JsonResponses file and finally to an empty array, and the result is deserialized
 * with Json.NET.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Relay42;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Newtonsoft.Json;
using Xamarin.Mag;
using static Zaldenia.Core.Modules;
using static Zaldenia.Core.Common.ModulesUtils;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeTeltarexApiParser : BaseFakeApiParser, ITeltarexApiParser
    {
        public async Task<AccountData> GetAccountData()
        {
            var className = $"{CoreAssembly.GetName().Name}.DemoData.Json_AccountData.json";
            // An empty array decodes to an empty string, which the next check turns into a null
            // result instead of a deserialization call.
            var bytes = GetEmbeddedResourceFromPath(CoreAssembly, className) ?? GetJson<AccountData>() ?? Array.Empty<byte>();
            var json = Encoding.UTF8.GetString(bytes);

            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            
            var accountData = JsonConvert.DeserializeObject<AccountData>(json);
            // In one-time demo mode the insurance check is switched off on the returned data.
            if (LoginController.DemoModusActive == DemoMode.OneTime && accountData != null)
            {
                accountData.IsInsuranceCheckEnabled = false;
            }
            return accountData;
        }

        public async Task<Policy<T>> GetInsurance<T>() where T : PolicyInsured
        {
            if (!ShouldReturnSuccess)
            {
                throw new MagApiNotSuccessException(new MagHttpResponse { StatusCode = 501 });
            }

            await Task.Delay(200);

            var className = $"{CoreAssembly.GetName().Name}.DemoData.Json_Policy.json";
            // The fallback reads the non-generic Policy file, and its JSON is deserialized as
            // Policy<T> for whichever insured type the caller asks for.
            var bytes = GetEmbeddedResourceFromPath(CoreAssembly, className) ?? GetJson<Policy>() ?? Array.Empty<byte>();
            var json = Encoding.UTF8.GetString(bytes);
            var policyData = !string.IsNullOrWhiteSpace(json) ? JsonConvert.DeserializeObject<Policy<T>>(json) : null;
            return policyData;
        }

        /// <summary>
        /// Same data and failure behaviour as GetInsurance.
        /// </summary>
        public Task<Policy<T>> GetPolicy<T>() where T : PolicyInsured => GetInsurance<T>();

        public async Task<HashedRelationNumberResponse> GetHashedRelationNumber(string relationNumber)
        {
            return await Invoke<HashedRelationNumberResponse>(new MagFakeHttpRequest(false));
        }
    }
}
