/*
 * Contract for loading insured people and their care card files as raw bytes, looked up by
 * relation number or by index.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    public interface ICareCardApiParser
    {
        Task<List<CareCardInsured>> GetInsured();
        Task<byte[]> GetCareCardFile(string relationNumber);
        Task<byte[]> GetCareCardFile(int index);
    }
}
