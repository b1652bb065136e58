/*
 * Chat API calls: fetch stored history, register a session under a secure key, and report a secure
 * key replaced from old to new.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts;

public interface IAppChatApiParser : IBaseApiParser
{
    Task<HistoryResponse> GetChatHistory();
    Task CreateChatSession(string key);
    Task SecureKeyChange(string oldKey, string newKey);
}
