/*
 * Calls the correspondence endpoints over HTTP. Both requests are POSTs with a JSON body: the list
 * request sends an empty body and the file request sends the letter number under a single key. The
 * list response is read as Correspondence items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class MoreApiParser : BaseApiParser, IMoreApiParser
    {
        public async Task<List<Correspondence>> GetCorrespondences()
        {
            var request = new MagHttpRequest("documenten/v2/api/correspondentie")
            {
                HttpMethod = HttpMethod.Post,
                Body = new MagHttpJsonBody()
            };

            return await InvokeList<Correspondence>(request);
        }
        public async Task<byte[]> GetCorrespondenceFile(string number)
        {
            var request = new MagHttpRequest("documenten/v2/api/correspondentie/brief")
            {
                HttpMethod = HttpMethod.Post,
                Body = new MagHttpJsonBody<Dictionary<string, object>>(
                new Dictionary<string, object>
                {
                    { "Briefnummer", number }
                })
            };

            // The response is taken raw, and its body bytes are returned as they are, without
            // deserializing.
            var result = await InvokeRaw<MagHttpResponse>(request);
            return result.Body;
        }
    }
}
