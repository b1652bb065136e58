/*
 * Sends the chat bot requests to the v2 endpoints as JSON POST bodies. Each method builds a
 * MagHttpRequest and passes it to the base parser's Invoke. Connect and Continue return the typed
 * response to ChatBotController, which checks it for null. End and Feedback read an empty response
 * type and return nothing.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class ChatBotApiParser : BaseApiParser, IChatBotApiParser
    {
        public async Task<ConnectResponse> Connect(ConnectRequest request)
        {
            var result = await Invoke<ConnectResponse>(new MagHttpRequest($"zoechat/v2/connect/")
           {
               HttpMethod = HttpMethod.POST,
               Body = new MagHttpJsonBody<ConnectRequest>(request),
           });
            return result;
        }

        public async Task<ContinueResponse> Continue(ContinueRequest request)
        {
            var result = await Invoke<ContinueResponse>(new MagHttpRequest($"zoechat/v2/continue/")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<ContinueRequest>(request)
            });
            return result;
        }

        public async Task End(EndRequest request)
        {
            // The response is read as EmptyChatBotResponse and discarded.
            await Invoke<EmptyChatBotResponse>(new MagHttpRequest($"zoechat/v2/end/")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<EndRequest>(request),
            });
        }

        public async Task Feedback(FeedbackRequest request)
        {
            await Invoke<EmptyChatBotResponse>(new MagHttpRequest($"zoechat/v2/feedback/")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<FeedbackRequest>(request)
            });
        }
    }
}
