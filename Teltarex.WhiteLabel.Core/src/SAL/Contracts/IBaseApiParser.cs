using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    /// <summary>
    /// General Interface for all API parsers
    /// </summary>
    public interface IBaseApiParser
    {
        /// <summary>
        /// Invoke any Mag call and get the raw MagHttpResponse
        /// </summary>
        /// <typeparam name="T">The type to parse the response to</typeparam>
        /// <param name="request">The MagRequest</param>
        /// <returns>The API Response from the server parsed to T</returns>
        Task<T> InvokeRaw<T>(MagHttpRequest request)
            where T : MagHttpResponse, new();

        /// <summary>
        /// Invoke any Mag call with raw response
        /// </summary>
        /// <typeparam name="T">The type to parse the response to</typeparam>
        /// <param name="request">The MagRequest</param>
        /// <returns>The API Response from the server parsed to T</returns>
        Task<T> Invoke<T>(MagHttpRequest request);

        /// <summary>
        /// Invoke any Mag call with a ist of raw return type
        /// </summary>
        /// <typeparam name="T">The return type as List 'T'</typeparam>
        /// <param name="request">The MagRequest</param>
        /// <returns>The API Response from the server parsed to List 'T'</returns>
        Task<List<T>> InvokeList<T>(MagHttpRequest request);

        /// <summary>
        /// Invoke any Mag call with no returntype
        /// </summary>
        /// <param name="request">The MagRequest</param>
        Task Invoke(MagHttpRequest request);
    }
}
