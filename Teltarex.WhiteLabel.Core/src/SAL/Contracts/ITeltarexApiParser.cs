/*
 * Core account calls over the base parser: account data, a policy whose insured type the caller
 * picks (any PolicyInsured subtype), and a hashed relation number.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Relay42;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{

    public interface ITeltarexApiParser : IBaseApiParser
    {
        Task<AccountData> GetAccountData();

        Task<Policy<TPolicyInsured>> GetPolicy<TPolicyInsured>()
            where TPolicyInsured : PolicyInsured;

        Task<HashedRelationNumberResponse> GetHashedRelationNumber(string relationNumber);

    }
}
