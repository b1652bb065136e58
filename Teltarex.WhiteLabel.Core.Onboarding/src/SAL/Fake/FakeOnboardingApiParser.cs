/*
 * Imitates the onboarding API without any network call. Both methods check the inherited
 * ShouldReturnSuccess flag. When it is false, they throw MagApiNotSuccessException carrying status
 * 501. Otherwise they return a fixed response.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeOnboardingApiParser : BaseFakeApiParser, IOnboardingApiParser
    {
        public async Task<IdpResponse> IdpSelection(string acrvalues)
        {
            if (!ShouldReturnSuccess)
            {
                throw new MagApiNotSuccessException(new MagHttpResponse { StatusCode = 501 });
            }
            // Status 201 and the fixed text let callers exercise the success path. StartApp2App's
            // success response carries an empty URL.
            return new()
            {
                Response = "IDP selection success ",
                Status = 201
            };
        }

        public async Task<UrlResponse> StartApp2App()
        {
            if (!ShouldReturnSuccess)
            {
                throw new MagApiNotSuccessException(new MagHttpResponse { StatusCode = 501 });
            }
            return new()
            {
                Url = string.Empty
            };
        }
    }
}
