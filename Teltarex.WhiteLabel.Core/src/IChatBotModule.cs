/*
 * Module contract with one asynchronous operation that opens the chat bot.
 */
using System.Threading.Tasks;
using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core
{
    public interface IChatBotModule : IModule
    {
        Task OpenChatBot();
    }
}
