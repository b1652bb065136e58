using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public abstract partial class BaseApiParser
    {
        /// <summary>
        /// Sends the request and reads the JSON answer as T; an empty answer gives default(T).
        /// </summary>
        public async Task<T> Invoke<T>(MagHttpRequest request)
        {
            var response = await InvokeRaw<MagHttpResponse>(request);
            return Deserialize<T>(response);
        }

        /// <summary>
        /// Sends the request and reads the JSON answer as a list of T.
        /// </summary>
        public Task<List<T>> InvokeList<T>(MagHttpRequest request) => Invoke<List<T>>(request);

        internal static T Deserialize<T>(MagHttpResponse response)
        {
            var body = response?.Body;
            if (body == null || body.Length == 0)
                return default;

            var json = Encoding.UTF8.GetString(body);
            return string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
