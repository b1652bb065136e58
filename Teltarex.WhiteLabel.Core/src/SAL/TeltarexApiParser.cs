/*
 * Calls account endpoints that POST empty or small JSON bodies. GetAccountData also reacts to
 * certain failure responses by opening pages and then rethrows.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Relay42;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class TeltarexApiParser : BaseApiParser, Contracts.ITeltarexApiParser
    {
        public async Task<AccountData> GetAccountData()
        {
            try
            {
                // MagHttpJsonBody(null) still makes this a POST with a JSON body, only with no
                // payload.
                return await Invoke<AccountData>(new MagHttpRequest("aanmelden/v2/api/initialize") { HttpMethod = HttpMethod.POST, Body = new MagHttpJsonBody(null) });
            }
            catch (System.Exception ex)
            {
                // Only API failures with a status code are handled here. Other exceptions are
                // rethrown without any page being opened.
                if (Common.Utils.GetException(ex) is MagApiNotSuccessException notSuccessException)
                {
                    // A 423 status opens its own error page and skips the error-header check.
                    if (notSuccessException.StatusCode == 423)
                    {
                        await AppController.Open423ErrorPage();
                    }
                    else if (notSuccessException.HttpResponse?.Headers?.TryGetValue("x-mag-error", out var errorCode) == true)
                    {
                        // Every x-mag-error value is tracked. Only "1020" leads to the re-register
                        // page.
                        DAL.AppData.TrackInfo("[MagErrorCode] " + errorCode, null);
                        if (errorCode == "1020")
                            await AppController.OpenReRegisterPage();
                    }
                }

                // The exception is always rethrown, so callers still see the failure after any
                // page has opened.
                throw;
            }
        }

        /// <summary>
        /// The policies of the insured persons of the account (endpoint path not in the sources;
        /// named like the other account calls).
        /// </summary>
        public Task<Policy<T>> GetPolicy<T>() where T : PolicyInsured
        {
            return Invoke<Policy<T>>(new MagHttpRequest("aanmelden/v2/api/polis") { HttpMethod = HttpMethod.POST, Body = new MagHttpJsonBody(null) });
        }

        public Task<HashedRelationNumberResponse> GetHashedRelationNumber(string relationNumber)
        {
            // The relation number is sent in the JSON request body rather than in the URL.
            return Invoke<HashedRelationNumberResponse>(new MagHttpRequest("aanmelden/v2/api/Account/GetHashedRelatienummer") { HttpMethod = HttpMethod.POST, Body = new MagHttpJsonBody<HashedRelationNumberRequest>(new HashedRelationNumberRequest { RelationNumber = relationNumber }) });
        }
    }
}
