/*
 * GetOtp waits five seconds before answering. It then returns a JwtToken whose OtpJwt is a fixed
 * literal, or it throws a 501 MagApiNotSuccessException when ShouldReturnSuccess is false.
 */
using System;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using MoreLinq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeSsoApiParser : BaseFakeApiParser, ISsoApiParser
    {
        public async Task<JwtToken> GetOtp()
        {
            // The 5000 ms delay applies to both the success and the failure outcome.
            await Task.Delay(5000);

            if (ShouldReturnSuccess)
            {
                return new JwtToken { OtpJwt = "token" };
            }
            else
            {
                throw new MagApiNotSuccessException(new Xamarin.Mag.MagHttpResponse
                {
                    StatusCode = 501
                });
            }
        }
    }
}
