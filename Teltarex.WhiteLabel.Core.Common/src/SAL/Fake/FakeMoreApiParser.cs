using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeMoreApiParser : BaseFakeApiParser, IMoreApiParser
    {
        public async Task<List<Correspondence>> GetCorrespondences()
        {
            if (LoginController.DemoModusActive == DemoMode.NoDataForSuccessAccounts)
            {
                return new List<Correspondence>();
            }

            var request = new MagFakeHttpRequest(false);
            return await InvokeList<Correspondence>(request);
        }
        public async Task<byte[]> GetCorrespondenceFile(string number)
        {
            // Gives the async method an await; everything after it runs synchronously.
            await Task.CompletedTask;
            if (ShouldReturnSuccess)
            {
                return GetPdf();
            }

            throw new MagApiNotSuccessException(new Xamarin.Mag.MagHttpResponse
            {
                StatusCode = 501 // NotImplemented
            });
        }
    }
}
