using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    /// <summary>
    /// Interface defining the contract for the API used for ChatBot.
    /// </summary>
    public interface IChatBotApiParser : IBaseApiParser
    {
        /// <summary>
        /// Method which connects to the chatbot session on the backend.
        /// </summary>
        /// <param name="request">The request for connecting to the chatbot session.</param>
        /// <returns>Part of the dialog which needs to be rendered for the customer to see.</returns>
        Task<ConnectResponse> Connect(ConnectRequest request);

        /// <summary>
        /// Method which notifies the backend that it should continue to the next item.
        /// </summary>
        /// <param name="request">The input from the customer to split session.</param>
        /// <returns>Part of the dialog which needs to be rendered for the customer to see.</returns>
        Task<ContinueResponse> Continue(ContinueRequest request);

        /// <summary>
        /// Method which notifies the backend that it should end the conversation.
        /// </summary>
        /// <param name="request">The EndRequest to end the session.</param>
        /// <returns>Async task for ending the request.</returns>
        Task End(EndRequest request);

        /// <summary>
        /// Method which sends feedback to the Chatbot backend.
        /// </summary>
        /// <param name="request">The Feedback request.</param>
        /// <returns>Async task for sending feedback.</returns>
        Task Feedback(FeedbackRequest request);
    }
}
