using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Newtonsoft.Json;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public abstract partial class BaseFakeApiParser
    {
        /// <summary>
        /// Answers with the demo JSON named after T (Json_[T].json); a request that asks for an
        /// error, or ShouldReturnSuccess false, gives a 501.
        /// </summary>
        public async Task<T> Invoke<T>(MagHttpRequest magHttpRequest)
        {
            var response = await InvokeRaw<MagHttpResponse>(magHttpRequest);
            response.Body = GetJson<T>();
            return BaseApiParser.Deserialize<T>(response);
        }

        /// <summary>
        /// Answers with the demo JSON array named after T (Json_[T].json).
        /// </summary>
        public async Task<List<T>> InvokeList<T>(MagHttpRequest magHttpRequest)
        {
            var response = await InvokeRaw<MagHttpResponse>(magHttpRequest);
            response.Body = GetJson<T>();
            return BaseApiParser.Deserialize<List<T>>(response) ?? new List<T>();
        }

        /// <summary>
        /// A successful empty answer after a short delay, like a fast server.
        /// </summary>
        public async Task<T> InvokeRaw<T>(MagHttpRequest request)
            where T : MagHttpResponse, new()
        {
            if (!ShouldReturnSuccess || request is MagFakeHttpRequest { GiveError: true })
                throw new MagApiNotSuccessException(new MagHttpResponse { StatusCode = 501 });

            await Task.Delay(200);
            return new T { StatusCode = 200, Body = System.Array.Empty<byte>() };
        }
    }
}
