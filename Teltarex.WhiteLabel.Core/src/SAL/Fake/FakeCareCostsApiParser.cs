/*
 * Fakes the care cost endpoints from embedded JSON. GetCareCosts reads and stamps the resources
 * itself, while the other methods hand a fake request to the base class's invoke helpers.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Newtonsoft.Json;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeCareCostsApiParser : BaseFakeApiParser, ICareCostApiParser
    {
        public Task<List<TCareCostsInsured>> GetCareCostsInsured<TCareCostsInsured>() where TCareCostsInsured : CareCostsInsured
        {
            return InvokeList<TCareCostsInsured>(new MagFakeHttpRequest(false));
        }

        public async Task<CareCosts> GetCareCosts(string relationNumber, int? year = null)
        {
            // Unlike the session token fake, failure is raised before the delay, so a failing call
            // returns at once.
            if (!ShouldReturnSuccess)
            {
                throw new MagApiNotSuccessException(new MagHttpResponse { StatusCode = 501 });
            }

            await Task.Delay(200);

            byte[] bytes = null;
            
            // A year-specific file is tried first; for year N the name is Json_CareCosts_N. When
            // that resource gives null, the generic Json_CareCosts file is used instead.
            if (year.HasValue)
            {
                bytes = GetJson($"{"CareCosts"}_{year}");
            }

            bytes ??= GetJson<CareCosts>();
                
            if (bytes == null)
            {
                return null;
            }

            var careCosts = JsonConvert.DeserializeObject<CareCosts>(Encoding.UTF8.GetString(bytes));
            if (careCosts != null)
            {
                // The stamped values come from the request, so data from the generic file is
                // reported as the requested year, or as the current year when none was given.
                careCosts.RelationNumber = relationNumber;
                careCosts.Year = year ?? System.DateTime.Now.Year;
            }
                
            return careCosts;
        }

        public async Task<CareCost> GetCareCost(string relationNumber, string key, int? year = null)
        {
            return await Invoke<CareCost>(new MagFakeHttpRequest(false));
        }
    }
}
