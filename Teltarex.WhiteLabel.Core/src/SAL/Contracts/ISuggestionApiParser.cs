using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    /// <summary>
    /// Api Parser to handle suggestion call-to-actions
    /// </summary>
    public interface ISuggestionApiParser
    {
        /// <summary>
        /// Fetches at most amount suggestions.
        /// </summary>
        Task<List<Suggestion>> Retrieve(int amount);

        /// <summary>
        /// Reports that the suggestion with this id was unfolded.
        /// </summary>
        Task RegisterUnfolded(int id);
        /// <summary>
        /// Reports that the suggestion with this id was visited.
        /// </summary>
        Task RegisterVisited(int id);
    }
}
