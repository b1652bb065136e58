/*
 * Retrieves suggestions and reports unfold and visit events for a suggestion id; every request
 * carries CurrentLanguageId as the lang query parameter.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Api;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class SuggestionApiParser : BaseApiParser, ISuggestionApiParser
    {
        public async Task<List<Suggestion>> Retrieve(int amount)
        {
            // For an amount of 5 the path is
            // "verwerkingen/v2/app/suggesties/retrieve?amount=5&lang=" followed by
            // CurrentLanguageId; the amount is not checked here.
            return await InvokeList<Suggestion>(
                new MagHttpRequest($"verwerkingen/v2/app/suggesties/retrieve?amount={amount}&lang={CurrentLanguageId}")
                {
                    HttpMethod = HttpMethod.Get
                });
        }

        public async Task RegisterUnfolded(int id)
        {
            // The id goes in the JSON body under the key SuggestieId, not in the query string.
            var parameters = new Dictionary<string, object>
            {
                { "SuggestieId", id }
            };

            await Invoke(new MagHttpRequest($"verwerkingen/v2/app/suggesties/registerunfolded?lang={CurrentLanguageId}")
            {
                Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters),
                HttpMethod = HttpMethod.Post
            });

        }

        public async Task RegisterVisited(int id)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SuggestieId", id }
            };

            // The result is typed as Suggestion but discarded, so this call ends up like the
            // untyped Invoke in RegisterUnfolded.
            await Invoke<Suggestion>(new MagHttpRequest($"verwerkingen/v2/app/suggesties/registervisited?lang={CurrentLanguageId}")
            {
                Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters),
                HttpMethod = HttpMethod.Post
            });

        }
    }
}
