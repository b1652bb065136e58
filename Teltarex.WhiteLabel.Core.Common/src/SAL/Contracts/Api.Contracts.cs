/*
 * Declares the API calls that fetch the correspondence list and one item's file bytes by number.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net.Http;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    public interface IMoreApiParser : IBaseApiParser
    {
        Task<List<Correspondence>> GetCorrespondences();
        Task<byte[]> GetCorrespondenceFile(string number);
    }
}
