/*
 * Fetches care cost data by posting JSON bodies through the inherited Invoke helpers. The totals
 * call and the detail call both fall back to the current local year when no year is given. Only
 * the totals call copies the relation number and resolved year onto the returned object. The
 * insured-holders list call posts a body built from null and returns the list deserialized as
 * whichever CareCostsInsured subtype the caller names.
 */
namespace Teltarex.WhiteLabel.Core.SAL
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Teltarex.WhiteLabel.Core.BL.Api.Costs;
    using Teltarex.WhiteLabel.Core.SAL.Contracts;

    using Xamarin.Mag;

    /// <inheritdoc/>
    public class CareCostApiParser : BaseApiParser, ICareCostApiParser
    {
        /// <inheritdoc/>
        public async Task<CareCosts> GetCareCosts(string relationNumber, int? year = null)
        {
            // A null year resolves from the device's local clock, so results depend on the
            // device's date setting; an explicit year passes through unchanged.
            var selectedYear = year ?? DateTime.Now.Year;

            var parameters = new Dictionary<string, object>
            {
                { "Year", selectedYear },
                { "Relatienummer", relationNumber },
            };

            var result =
                await this.Invoke<CareCosts>(new MagHttpRequest("zorgverbruik/v2/app/Zorgkosten/OphalenZorgkosten")
                {
                    HttpMethod = HttpMethod.Post,
                    Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters),
                });

            // Invoke may yield null, in which case nothing is stamped and the caller receives
            // null.
            if (result != null)
            {
                // Stamps the request keys onto the result so the object records which relation and
                // resolved year produced it, not the nullable argument.
                result.RelationNumber = relationNumber;
                result.Year = selectedYear;
            }

            return result;
        }

        /// <inheritdoc/>
        public async Task<CareCost> GetCareCost(string relationNumber, string key, int? year = null)
        {
            // Unlike GetCareCosts, the year is resolved inline here and is not written back onto
            // the result.
            var parameters = new Dictionary<string, object>
            {
                { "Year", year ?? DateTime.Now.Year },
                { "Relatienummer", relationNumber },
                { "Sleutel", key },
            };

            var result =
                await this.Invoke<CareCost>(new MagHttpRequest("zorgverbruik/v2/app/Zorgkosten/OphalenZorgkostendetails")
                {
                    HttpMethod = HttpMethod.Post,
                    Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters),
                });

            return result;
        }
        /// <summary>
        /// This is an alias that forwards to GetInsuredHoldersCareCost with the same type argument.
        /// </summary>
        public Task<List<T>> GetCareCostsInsured<T>() where T : CareCostsInsured => GetInsuredHoldersCareCost<T>();

        /// <inheritdoc/>
        public async Task<List<T>> GetInsuredHoldersCareCost<T>()
        where T : CareCostsInsured
        {
            var result =
              await this.InvokeList<T>(new MagHttpRequest("zorgverbruik/v2/app/Zorgkosten/OphalenVerzekerden")
              {
                  HttpMethod = HttpMethod.Post,
                  Body = new MagHttpJsonBody(null),
              });

            return result;
        }
    }
}
