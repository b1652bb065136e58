/*
 * Fetches a one-time password token as a JwtToken via GET connect/v1/otp.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class SsoApiParser : BaseApiParser, ISsoApiParser
    {
        public async Task<JwtToken> GetOtp()
        {
            return await Invoke<JwtToken>(new MagHttpRequest("connect/v1/otp") { HttpMethod = HttpMethod.Get });
        }

        /// <summary>
        /// Empty override, so the base stub-prefix step does nothing for this parser's requests.
        /// </summary>
        protected override void SetStubPrefix(MagHttpRequest request) { }
    }
}
