/*
 * Wraps the chat bot API in four calls: connect, continue, end and feedback. Each request carries
 * the customer label and version "2". Connect and Continue turn a null response into
 * DataNotLoadedException, so callers receive either a response or an exception. Continue, End and
 * FeedBack reject a blank conversation id before any request is made.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class ChatBotController : BaseController
    {
        private IChatBotApiParser Api => GetService<IChatBotApiParser>();
        /// <summary>
        /// Becomes null when no AppEnvironmentController service is resolved, and requests are then
        /// sent without a label.
        /// </summary>
        private string CustomerLabel => GetService<AppEnvironmentController>()?.ChatBotCustomerLabel;

        public async Task<ConnectResponse> Connect()
        {
            // A null response becomes a DataNotLoadedException here, so a caller that catches
            // failures handles both cases the same way.
            var result =
                await Api.Connect(new ConnectRequest
                    {CustomerLabel = CustomerLabel, Version = "2"}) ??
                throw new DataNotLoadedException();

            return result;
        }

        public async Task<ContinueResponse> Continue(string conversationId, string userInput)
        {
            // Whitespace-only ids are rejected as well as null or empty ones.
            if (string.IsNullOrWhiteSpace(conversationId))
            {
                throw new ArgumentNullException(nameof(conversationId));
            }

            var result =
                await Api.Continue(new ContinueRequest
                {
                    ConversationId = conversationId,
                    CustomerLabel = CustomerLabel,
                    Version = "2",
                    UserInput = userInput
                });

            if (result == null)
            {
                throw new DataNotLoadedException();
            }
            return result;
        }

        public async Task End(string conversationId)
        {
            if (string.IsNullOrWhiteSpace(conversationId))
            {
                throw new ArgumentNullException(nameof(conversationId));
            }

            // End returns no data, so nothing is checked after the call.
            await Api.End(new EndRequest {ConversationId = conversationId, Version = "2", CustomerLabel = CustomerLabel});
        }

        public async Task FeedBack(string conversationId, bool isPositive, string remarks = null)
        {
            if (string.IsNullOrWhiteSpace(conversationId))
            {
                throw new ArgumentNullException(nameof(conversationId));
            }
            await Api.Feedback(new FeedbackRequest
            {
                ConversationId = conversationId,
                CustomerLabel = CustomerLabel,
                Version = "2",
                Satisfaction = isPositive ? 5 : 1,
                Remarks = remarks
            });

        }
    }
}
