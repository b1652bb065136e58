/*
 * Loads suggestion cards through a parser service and keeps the running task, so repeated Retrieve
 * calls share one load until ClearCache drops it. It also forwards unfolded and visited
 * registrations by card id.
 */
using static Zaldenia.Core.Modules;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Zaldenia.Core;
using Suggestion = Teltarex.WhiteLabel.Core.BL.Api.Suggestion;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class SuggestionController : BaseController
    {
        private Task<List<Suggestion>> getCards = null;

        private ISuggestionApiParser Parser => GetService<ISuggestionApiParser>();

        private Task<List<Suggestion>> getCardResponse
        {
            get => getCards;
            set => getCards = value;
        }

        /// <summary>
        /// A new load starts only when no task is cached; a finished or failed task is returned
        /// again until ClearCache runs.
        /// </summary>
        public Task<List<Suggestion>> Retrieve() => getCardResponse ??= Task.Run(Get);

        private async Task<List<Suggestion>> Get()
        {
            // The limit comes from a translated setting: "5" gives 5, while text that is not an
            // integer gives 2.
            var limit = int.TryParse("AppSettings_Suggestions_Amount".Translate(), out var amount) ?amount :2;
            return await Parser.Retrieve(limit) ?? throw new DataNotLoadedException();
        }

        public async Task RegisterUnfolded(int id) => await Parser.RegisterUnfolded(id);
        public async Task RegisterVisited(int id) => await Parser.RegisterVisited(id);

        public override void ClearCache()
        {
            getCardResponse = null;
        }
    }
}
