/*
 * Loads care cost data for a relation through the parser service from GetService and keeps each
 * load as a Task in one of two concurrent dictionaries. Single cost lookups are keyed by relation
 * number, cost key and year, and whole-year summaries by relation number and year. GetCareCosts
 * and GetCareCost look in the cache first. On a miss they start the load on the thread pool, store
 * the running task and return it, so later callers with the same key share one request. The Clear
 * methods and CareCostsExistsInCache rebuild the same key strings, so the key format must stay the
 * same in every method.
 */
namespace Teltarex.WhiteLabel.Core.Controllers
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using Teltarex.WhiteLabel.Core.BL.Api.Costs;
    using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
    using Teltarex.WhiteLabel.Core.SAL.Contracts;

    public partial class CareCostController : BaseController
    {
        /// <summary>
        /// Single cost lookups keyed "relation_key_year", e.g. relation "123" and key "A" give
        /// "123_A_" followed by the year.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task<CareCost>> careCostCache =
            new ConcurrentDictionary<string, Task<CareCost>>();


        /// <summary>
        /// Whole-year summaries keyed "relation_year"; the year part is never empty because a
        /// missing year is replaced when the key is built.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task<CareCosts>> careCostsCache =
            new ConcurrentDictionary<string, Task<CareCosts>>();

        /// <summary>
        /// Resolved through GetService on every access instead of being held in a field.
        /// </summary>
        private ICareCostApiParser CareCostApiParser => this.GetService<ICareCostApiParser>();

        public Task<List<CareCostsInsured>> GetCareCostsInsured()
        {
            return this.GetCareCostsInsured<CareCostsInsured>();
        }

        public Task<List<T>> GetCareCostsInsured<T>() where T : CareCostsInsured => this.CareCostApiParser.GetCareCostsInsured<T>();

        public Task<CareCosts> GetCareCosts(string relationNumber, int? year = null)
        {
            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                return Task.FromException<CareCosts>(new ArgumentNullException(nameof(relationNumber)));
            }

            // A null year is keyed as the current four-digit year, so an entry made without a year
            // is found again only while the clock stays in that year, while the parser still
            // receives the null year.
            var key = relationNumber + "_" + (year.HasValue ? year.Value.ToString() : DateTime.Now.ToString("yyyy"));

            // A cached task is returned as it is, whether it is still running, finished or
            // faulted.
            if (this.careCostsCache.TryGetValue(key, out var result))
            {
                return result;
            }

            // The load starts before it is cached; a null result becomes DataNotLoadedException
            // inside the task, so the failure surfaces when the caller awaits and the faulted task
            // stays cached until a Clear method removes it.
            var cache = Task.Run(
                async () =>
                    {
                        var service = this.CareCostApiParser;

                        var data = await service.GetCareCosts(relationNumber, year).ConfigureAwait(false);

                        if (data == null)
                        {
                            throw new DataNotLoadedException();
                        }

                        // A null or empty compensation list both come back as a new empty list, so
                        // callers can enumerate without a null check.
                        data.Compensations = this.FallbackToEmpty(data.Compensations, data.TotalAmount);

                        return data;
                    });

            // Two callers that miss at the same moment each start a load; the later AddOrUpdate
            // replaces the stored task, while each caller keeps the task it was given.
            this.careCostsCache.AddOrUpdate(key, cache, (c, t) => cache);

            return cache;
        }

        public Task<CareCost> GetCareCost(string relationNumber, string key, int? year = null)
        {
            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                return Task.FromException<CareCost>(new ArgumentNullException(nameof(relationNumber)));
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return Task.FromException<CareCost>(new ArgumentNullException(nameof(key)));
            }

            // Uses the same year fallback as GetCareCosts, with the cost key placed between
            // relation number and year.
            var cacheKey =
                $"{relationNumber}_{key}_{(year.HasValue ? year.Value.ToString() : DateTime.Now.ToString("yyyy"))}";

            if (this.careCostCache.TryGetValue(cacheKey, out var result))
            {
                return result;
            }

            var cache = Task.Run(
                async () =>
                    {
                        var service = this.CareCostApiParser;

                        var data = await service.GetCareCost(relationNumber, key, year).ConfigureAwait(false);

                        if (data == null)
                        {
                            throw new DataNotLoadedException();
                        }

                        data.Compensations = this.FallbackToEmpty(data.Compensations, data.Amount);

                        return data;
                    });

            this.careCostCache.AddOrUpdate(cacheKey, cache, (c, t) => cache);

            return cache;
        }

        /// <summary>
        /// Returns the given list itself when it has items, otherwise a fresh empty list.
        /// </summary>
        private List<CareCostCompensation> FallbackToEmpty(List<CareCostCompensation> items, double c)
        {
            if (items == null || !items.Any())
            {
                return new List<CareCostCompensation>();
            }

            return items;
        }

        /// <summary>
        /// Reports only that an entry exists for the key, not whether its task finished or
        /// succeeded.
        /// </summary>
        public bool CareCostsExistsInCache(string relationNumber, int? year = null)
        {
            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                return false;
            }

            var key = relationNumber + "_" + (year.HasValue ? year.Value.ToString() : DateTime.Now.ToString("yyyy"));

            return this.careCostsCache.ContainsKey(key);
        }

        /// <summary>
        /// Empties both caches; tasks already handed out still run to completion.
        /// </summary>
        public override void ClearCache()
        {
            this.careCostsCache.Clear();
            this.careCostCache.Clear();
        }

        /// <summary>
        /// Drops only single cost entries, so whole-year summaries stay cached.
        /// </summary>
        public void ClearCareCostData()
        {
            this.careCostCache.Clear();
        }

        /// <summary>
        /// Removes one summary entry built with the same key format; a blank relation number or a
        /// missing key leaves the cache unchanged.
        /// </summary>
        public void ClearCareCostsData(string relationNumber, int? year = null)
        {
            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                return;
            }

            var key = relationNumber + "_" + (year.HasValue ? year.Value.ToString() : DateTime.Now.ToString("yyyy"));

            if (!this.careCostsCache.ContainsKey(key))
            {
                return;
            }

            this.careCostsCache.TryRemove(key, out var remove);
        }
    }
}
