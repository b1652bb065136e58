using System;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Announcement;
using Teltarex.WhiteLabel.Core.BL.Api.General;
using Teltarex.WhiteLabel.Core.BL.Api.Products;
using Teltarex.WhiteLabel.Core.BL.Api.ProductsNn.Types.HealthInsurances;
using Teltarex.WhiteLabel.Core.BL.Api.User;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Teltarex.WhiteLabel.Core.SAL.Fake.Converter;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using MoreLinq;
using Teltarex.WhiteLabel.Core.BL.Api.Coverage;
using Teltarex.WhiteLabel.Core.BL.Api.Customer;
using Teltarex.WhiteLabel.Core.BL.Api.Placeholder;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    /// <summary>
    /// Demo-mode sign-on service returning a fixed one-time token or a simulated server failure.
    /// </summary>
    public class FakeSsoApiParser : BaseFakeApiParser, ISsoApiParser
    {
        public async Task<JwtToken> GetOtp()
        {
            // Five-second delay simulates network latency so loading states appear before either
            // outcome.
            await Task.Delay(5000);

            if (ShouldReturnSuccess)
            {
                return new JwtToken { OtpJwt = "token" };
            }
            else
            {
                // Failure surfaces as a non-success HTTP exception, the same path a real server
                // error takes.
                throw new MagApiNotSuccessException(new Xamarin.Mag.MagHttpResponse
                {
                    StatusCode = 501
                });
            }
        }
    }
}
