/*
 * Caches insurance-condition data per relation so that concurrent and repeated callers share one
 * API request. Each public getter returns the stored task for its key or starts one on the
 * condition API parser and stores it. A faulted task stays stored, so later callers get the same
 * fault until its entry is cleared. Wrapper lists join search keys to conditions by LongId and are
 * cached separately; search and recent-search methods filter those lists. The Clear methods drop
 * single entries, and ClearCache empties every dictionary.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using static Zaldenia.Core.Modules;

namespace Teltarex.WhiteLabel.Core.Controllers
{

    public class ConditionController : BaseController
    {
        #region Properties

        /// <summary>
        /// Resolved through GetService on every access instead of being kept in a field.
        /// </summary>
        private IConditionApiParser Api => GetService<IConditionApiParser>();
        /// <summary>
        /// Keyed by GetKey, so each relation and year pair has its own task.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task<ConditionResponse>>       _conditionTasks    = new();
        /// <summary>
        /// Keyed by the bare relation number; check conditions are not split by year.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task<CheckConditionResponse>>  _checkConditionsTasks    = new();
        private readonly ConcurrentDictionary<string, Task<ConditionSearchKeyResponse>>  _conditionSearchKeyTasks    = new();
        /// <summary>
        /// Keyed by GetKey. ClearCheckConditions leaves this dictionary alone, so cached wrappers
        /// keep their old check conditions until ClearCache.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<CheckConditionWrapper>>      _checkConditionWrappers = new();
        private readonly ConcurrentDictionary<string, List<ConditionWrapper>>      _conditionWrappers = new();
        /// <summary>
        /// Keyed by the bare relation number, like the check-condition tasks.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task<CategoryResponse>>      _conditionChangesTasks = new();

        #endregion

        #region Public methods

        #region Get Conditions


        public Task<ConditionResponse> Get(string relationNumber, int? year = null)
        {
            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                // The argument error is returned as a faulted task, so it surfaces when the caller
                // awaits rather than at the call.
                return Task.FromException<ConditionResponse>(new ArgumentNullException(nameof(relationNumber)));
            }

            var key = GetKey(relationNumber, year);

            if (_conditionTasks.TryGetValue(key, out var conditionTask))
            {
                return conditionTask;
            }

            var newTask = Task.Run(async () =>
            {
                return await Api.GetConditions(relationNumber, year);
            });

            // Two callers that both miss the lookup each start a task; the last write wins the
            // slot, while the earlier caller still awaits its own task.
            _conditionTasks.AddOrUpdate(key, newTask, (currentKey, conditions) =>
            {
                return newTask;
            });

            return newTask;
        }


        /// <summary>
        /// Never cached: every call goes to the API, and a null response or an empty Insured list
        /// throws DataNotLoadedException.
        /// </summary>
        public async Task<CheckInsuredResponse> GetCheckInsured()
        {
            var response = await Api.GetCheckInsured();

            if (response?.Insured == null || !response.Insured.Any())
            {
                throw new DataNotLoadedException();
            }

            return response;
        }


        /// <summary>
        /// Without a guard, a null relationNumber reaches the dictionary lookup, which throws
        /// ArgumentNullException at the call instead of returning a faulted task.
        /// </summary>
        public Task<CheckConditionResponse> GetCheck(string relationNumber)
        {

            if (_checkConditionsTasks.TryGetValue(relationNumber, out var conditionTask))
            {
                return conditionTask;
            }

            var newTask = Task.Run(async () =>
            {
                return await Api.GetCheckConditions(relationNumber);
            });

            _checkConditionsTasks.AddOrUpdate(relationNumber, newTask, (currentKey, response) =>
            {
                return newTask;
            });

            return newTask;
        }

        /// <summary>
        /// Next year's changed conditions of the relation, by category. Cached per relation number
        /// like GetCheck, until ClearConditionChanges or ClearCache.
        /// </summary>
        public Task<CategoryResponse> GetChanges(string relationNumber)
        {
            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                return Task.FromException<CategoryResponse>(new ArgumentNullException(nameof(relationNumber)));
            }

            if (_conditionChangesTasks.TryGetValue(relationNumber, out var changesTask))
            {
                return changesTask;
            }

            var newTask = Task.Run(async () =>
            {
                return await Api.GetConditionChanges(relationNumber);
            });

            // Same last-writer-wins store as Get, keyed by relation number only.
            _conditionChangesTasks.AddOrUpdate(relationNumber, newTask, (currentKey, response) =>
            {
                return newTask;
            });

            return newTask;
        }

        public Task<ConditionSearchKeyResponse> GetConditionSearchKeys(string relationNumber, int? year = null)
        {

            // The year is part of the key, so ClearConditionSearchKeys must be given the same year
            // to remove this entry.
            var key = GetKey(relationNumber, year);
            if (_conditionSearchKeyTasks.TryGetValue(key, out var searchKeyTask))
            {
                return searchKeyTask;
            }

            var newTask = Task.Run(async () =>
            {
                return await Api.GetConditionSearchKeys(relationNumber, year);
            });

            _conditionSearchKeyTasks.AddOrUpdate(key, newTask, (currentKey, response) =>
            {
                return newTask;
            });

            return newTask;
        }

        /// <summary>
        /// Built once per GetKey key and cached. After that it no longer follows later changes or
        /// clears of the search-key or condition caches.
        /// </summary>
        private async Task<List<ConditionWrapper>> GetConditionWrappers(string relationNumber, int? year = null)
        {

            var key = GetKey(relationNumber, year);

            if (!_conditionWrappers.TryGetValue(key, out var wrappers))
            {
                // Search keys are awaited before the conditions are requested, so the two fetches
                // run one after the other.
                Task<ConditionSearchKeyResponse>? searchKeysTask = GetConditionSearchKeys(relationNumber, year);

                ConditionSearchKeyResponse? searchKeys = await searchKeysTask;
                 Task<ConditionResponse>? conditionsTask = Get(relationNumber, year);
                
                ConditionResponse? conditions = await conditionsTask;

                // Each search key gets the first condition with the same LongId, or null if none
                // matches. The list is sorted by SearchKey, then Title; for example, keys "b" and
                // "a" come out as "a", "b". A null response gives an empty list, and that empty
                // list is cached too.
                wrappers = searchKeys?.SearchKeys?.Select(searchKey => new ConditionWrapper
                {
                    ConditionSearchKey = searchKey,
                    Condition = conditions?.Conditions?.FirstOrDefault(q => q.LongId == searchKey.LongId),
                    NotReimbursedLink = searchKeys.NotReimbursedLink
                }).OrderBy(q => q?.SearchKey).ThenBy(q => q.Title).ToList() ?? new List<ConditionWrapper>();

                _conditionWrappers.AddOrUpdate(key, wrappers, (p1, p2) => wrappers);
            }

            return wrappers;
        }

        private async Task<List<CheckConditionWrapper>> GetCheckConditionWrappers(string relationNumber, int? year = null)
        {

            var key = GetKey(relationNumber, year);

            if (!_checkConditionWrappers.TryGetValue(key, out var wrappers))
            {
                Task<ConditionSearchKeyResponse>? searchKeysTask = GetConditionSearchKeys(relationNumber, year);

                ConditionSearchKeyResponse? searchKeys = await searchKeysTask;
                 // Fetched by relation number alone, so every year's wrappers for a relation share
                 // the same check conditions.
                 Task<CheckConditionResponse>? conditionsTask = GetCheck(relationNumber);
                 
                CheckConditionResponse? conditions = await conditionsTask;

                wrappers = searchKeys?.SearchKeys?.Select(searchKey => new CheckConditionWrapper()
                {
                    ConditionSearchKey = searchKey,
                    Condition = conditions?.Conditions?.FirstOrDefault(q => q.LongId == searchKey.LongId),
                    NotReimbursedLink = searchKeys.NotReimbursedLink
                }).OrderBy(q => q.SearchKey).ThenBy(q => q.Title).ToList() ?? new List<CheckConditionWrapper>();

                _checkConditionWrappers.AddOrUpdate(key, wrappers, (p1, p2) => wrappers);
            }

            return wrappers;
        }

        public async Task<List<CheckConditionWrapper>> SearchCheck(string search, string relationNumber, int? year = null)
        {
            // Case-insensitive substring match done by lower-casing both sides; for example, "Eye"
            // matches "eye care". Wrappers whose SearchKey is null are dropped.
            return (await GetCheckConditionWrappers(relationNumber, year)).Where(q => q.SearchKey?.ToLower().Contains(search.ToLower()) ?? false).ToList();
        }

        public async Task<List<CheckConditionWrapper>> GetRecentCheckSearches(string relationNumber, int? year = null)
        {
            var wrappers = await GetCheckConditionWrappers(relationNumber, year);

            // Stored searches are filtered by the year argument exactly as passed, not by the
            // current-year default that GetKey applies, and not by relation. A record counts only
            // if some wrapper has both its LongId and its SearchKey. The Where step ensures that
            // First finds a match. The newest five are kept.
            return Database.GetItems<CheckConditionSearch>()
                                .Where(q => q.Year == year && wrappers.Any(p => p.LongId == q.SearchKeyId && p.SearchKey == q.SearchKey))
                                .OrderByDescending(q => q.SearchedOn)
                                .Select(q => wrappers.First(p => p.LongId == q.SearchKeyId && p.SearchKey == q.SearchKey))
                                .Take(5)
                                .ToList();
        }

        /// <summary>
        /// Sorted by Title, so conditions with equal Order keep alphabetical order in GetTop5,
        /// because OrderBy is a stable sort. A null response gives an empty list.
        /// </summary>
        private async Task<List<Condition>> GetConditions(string relationNumber, int? year = null)
        {
            var response = await Get(relationNumber, year);
            return response?.Conditions?.OrderBy(q => q.Title).ToList() ?? new List<Condition>();
        }


        public async Task<List<Condition>> GetTop5(string relationNumber, int? year = null)
        {
            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                // Thrown inside an async method, so the caller sees it as a faulted task.
                throw new ArgumentNullException(nameof(relationNumber));
            }

            // An Order of int.MaxValue is left out of the top five. For example, Orders 3, 1,
            // int.MaxValue and 2 give 1, 2, 3. Each result is a CopyForTop5 copy, not the cached
            // condition.
            return (await GetConditions(relationNumber, year))
                    .Where(q => q.Order != int.MaxValue)
                    .OrderBy(q => q.Order)
                    .Take(5)
                    .ToList()
                    .Select(q => q.CopyForTop5())
                    .ToList();
        }

        public async Task<List<ConditionWrapper>> Search(string search, string relationNumber, int? year = null)
        {
            return (await GetConditionWrappers(relationNumber, year)).Where(q => q.SearchKey?.ToLower().Contains(search.ToLower()) ?? false).ToList();
        }

        public async Task<List<ConditionWrapper>> GetRecentSearches(string relationNumber, int? year = null)
        {
            var wrappers = await GetConditionWrappers(relationNumber, year);

            // Unlike the check variant, this one filters by relation number and ignores the year
            // of the stored searches.
            return Database.GetItems<ConditionSearch>()
                                .Where(q => q.Relationnumber == relationNumber && wrappers.Any(p => p.LongId == q.SearchKeyId && p.SearchKey == q.SearchKey))
                                .OrderByDescending(q => q.SearchedOn)
                                .Select(q => wrappers.First(p => p.LongId == q.SearchKeyId && p.SearchKey == q.SearchKey))
                                .Take(5)
                                .ToList();
        }

        #endregion
        #region Private methodes


        private string GetKey(string relationNumber, int? year = null)
        {
            // Builds "relationNumber_year". A null year uses the four-digit year of the local
            // clock, so null-year entries stop being hit once the year changes.
            return $"{relationNumber}_{(year.HasValue ? year.ToString() : DateTime.Now.ToString("yyyy"))}";
        }

        public void ClearCheckConditions(string relationNumber)
        {
            // Removes only the check-condition task; cached check wrappers built from it are kept.
            if (_checkConditionsTasks.ContainsKey(relationNumber))
            {
                _checkConditionsTasks.TryRemove(relationNumber, out _);
            }
        }

        /// <summary>
        /// Removes the cached changes of this relation, so the next GetChanges asks the API again.
        /// </summary>
        public void ClearConditionChanges(string relationNumber)
        {
            // A blank relation number does nothing; no entry is ever cached under one.
            if (!string.IsNullOrWhiteSpace(relationNumber))
            {
                _conditionChangesTasks.TryRemove(relationNumber, out _);
            }
        }

        public void ClearConditionSearchKeys(string relationNumber, int? year = null)
        {
            var key = GetKey(relationNumber, year);
            if (_conditionSearchKeyTasks.ContainsKey(key))
            {
                _conditionSearchKeyTasks.TryRemove(key, out _);
            }
        }

        #endregion

        /// <summary>
        /// Empties all six dictionaries, including the wrapper lists that the single-entry Clear
        /// methods leave in place.
        /// </summary>
        public override void ClearCache()
        {
            _conditionTasks.Clear();
            _checkConditionsTasks.Clear();
            _conditionSearchKeyTasks.Clear();
            _checkConditionWrappers.Clear();
            _conditionWrappers.Clear();
            _conditionChangesTasks.Clear();
        }

        #endregion
    }
}
