/*
 * Asynchronous contract for condition data for one relation: conditions, search keys, quick-check
 * insured and conditions, and next-year changes. Year parameters default to null, so callers may
 * omit them.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    public interface IConditionApiParser : IBaseApiParser
    {
        Task<ConditionResponse> GetConditions(string relationNumber, int? year = null);

        Task<CheckInsuredResponse> GetCheckInsured();

        Task<CheckConditionResponse> GetCheckConditions(string relationNumber);

        Task<ConditionSearchKeyResponse> GetConditionSearchKeys(string relationNumber, int? year = null);

        /// <summary>
        /// The conditions whose compensation changes next year, grouped by category.
        /// </summary>
        Task<CategoryResponse> GetConditionChanges(string relationNumber);
    }
}
