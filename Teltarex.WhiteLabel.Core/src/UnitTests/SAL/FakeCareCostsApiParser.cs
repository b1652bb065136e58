/*
 * Test fake for the care costs API parser. The list and single-item calls go to the inherited
 * InvokeList and Invoke with a fake request. GetCareCosts loads embedded JSON, preferring a file
 * for the requested year, and stamps the caller's relation number and year onto the result.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Zaldenia.Core.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.UnitTests.SAL
{
    public class FakeCareCostsApiParser : BaseFakeApiParser, ICareCostApiParser
    {
        public Task<List<TCareCostsInsured>> GetCareCostsInsured<TCareCostsInsured>() where TCareCostsInsured : CareCostsInsured
            => InvokeList<TCareCostsInsured>(new MagFakeHttpRequest(false));

        public async Task<CareCosts> GetCareCosts(string relationNumber, int? year = null)
        {
            if (!ShouldReturnSuccess)
                throw new BL.Exceptions.MagApiNotSuccessException(new Xamarin.Mag.MagHttpResponse { StatusCode = 501 });

            await Task.Delay(200);

            var jsonString = string.Empty;

            // A given year selects a file named Json_CareCosts_ followed by that year and .json,
            // because nameof(CareCosts) yields "CareCosts".
            if (year.HasValue)
                jsonString = ModulesUtils.GetEmbeddedResource($"Json_{nameof(CareCosts)}_{year}.json", GetType().Assembly.FullName);

            // Falls back to the generic file when no year was given or the year file is missing or
            // blank.
            if (string.IsNullOrWhiteSpace(jsonString))
                jsonString = ModulesUtils.GetEmbeddedResource("Json_CareCosts.json", GetType().Assembly.FullName);

            if (string.IsNullOrWhiteSpace(jsonString))
                return null;

            var model = JsonConvert.DeserializeObject<CareCosts>(jsonString);
            if (model != null)
            {
                model.RelationNumber = relationNumber;
                // With no year passed, the model reports the current local year, whatever year the
                // JSON contains.
                model.Year = year ?? DateTime.Now.Year;
            }
            return model;
        }

        /// <summary>
        /// The relation number, key and year are ignored, so every key returns the same result.
        /// </summary>
        public async Task<CareCost> GetCareCost(string relationNumber, string key, int? year = null)
         => await Invoke<CareCost>(new MagFakeHttpRequest(false));
    }
}
