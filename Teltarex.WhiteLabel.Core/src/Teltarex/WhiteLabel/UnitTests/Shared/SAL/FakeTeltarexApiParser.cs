/*
 * Test fake for the Teltarex API parser. Account data and hashed relation numbers are passed to
 * the inherited Invoke with a fake request. Policies are read from an embedded JSON resource and
 * deserialized for the requested insured type. The inherited ShouldReturnSuccess flag decides
 * whether a policy request succeeds or throws.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Relay42;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Zaldenia.Core.Common;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.UnitTests.Shared.SAL
{
    public class FakeTeltarexApiParser : BaseFakeApiParser, ITeltarexApiParser
    {
        public async Task<AccountData> GetAccountData()
            => await Invoke<AccountData>(magHttpRequest: new MagFakeHttpRequest(false));

        /// <summary>
        /// Forwards a null relation number. The lookup below never uses it, so both overloads
        /// return the same policy.
        /// </summary>
        public Task<Policy<T>> GetPolicy<T>() where T : PolicyInsured => GetPolicy<T>(null);

        public async Task<Policy<T>> GetPolicy<T>(string relationNumber) where T : PolicyInsured
        {
            // When success is switched off, the call throws with a 501 response, so tests can
            // exercise error handling instead of receiving data.
            if (!ShouldReturnSuccess)
                throw new Core.BL.Exceptions.MagApiNotSuccessException(new MagHttpResponse { StatusCode = 501 });
            await Task.Delay(200);

            string jsonString = ModulesUtils.GetEmbeddedResource("Json_Policy.json", AppData.CoreAssembly.FullName);
            if (string.IsNullOrWhiteSpace(jsonString))
            {
                // If the core assembly yields blank JSON, the same resource name is tried in the
                // assembly that contains this fake's type.
                jsonString = ModulesUtils.GetEmbeddedResource("Json_Policy.json", GetType().Assembly.FullName);

            }
            // Blank JSON from both assemblies gives null rather than an exception.
            return (!string.IsNullOrWhiteSpace(jsonString)) ? JsonConvert.DeserializeObject<Policy<T>>(jsonString) : null;
        }


        public async Task<HashedRelationNumberResponse> GetHashedRelationNumber(string relationNumber)
           => await Invoke<HashedRelationNumberResponse>(magHttpRequest: new MagFakeHttpRequest(false));
    }
}
