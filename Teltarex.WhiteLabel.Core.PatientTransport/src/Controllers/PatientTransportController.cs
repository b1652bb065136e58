/*
 * Wraps the patient transport API service for view models and turns null or empty replies into
 * DataNotLoadedException. Insured lists and per-relation authorization lists are cached as shared
 * tasks, so every caller awaits the same request, while the other calls reach the API each time.
 * ClearCache drops both caches and ClearAuthorizations drops one relation. RefreshViewModels drops
 * one relation and then asks every open authorization view model to reload.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Api.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.Contracts;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class PatientTransportController : BaseController
    {
        /// <summary>
        /// Maps a relation number to its running or finished fetch task. A faulted task also stays
        /// here until ClearAuthorizations or ClearCache removes it.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task<List<TransportAuthorization>>> _authorizationsTask = new ConcurrentDictionary<string, Task<List<TransportAuthorization>>>();
        private IPatientTransportApiParser Api => GetService<IPatientTransportApiParser>();

        /// <summary>
        /// Set by the first GetInsured call and reset by ClearCache. Until then it also keeps a
        /// faulted task.
        /// </summary>
        private Task<List<PatientTransportInsured>> InsuredTask { get; set; }

        public async Task<List<PatientTransportInsured>> GetInsuredForRequest()
        {
            List<PatientTransportInsured> insured = await Api.GetInsuredForRequest();
            // A null list and an empty list both count as a failed load.
            if ((insured == null || !insured.Any()))
            {
                throw new DataNotLoadedException();
            }

            return insured;
        }
        public async Task<ContinueResponse> StartRequest(string relationNumber)
        {
            // Null, empty and whitespace-only numbers such as "  " all throw before the API is
            // called.
            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                throw new ArgumentNullException(nameof(relationNumber));
            }

            return await Api.StartRequest(new RelationRequest { RelationNumber = relationNumber }) ?? throw new DataNotLoadedException();
        }
        public async Task<ContinueResponse> ContinueRequest(ContinueRequest request)
        {
            return await Api.ContinueRequest(request) ?? throw new DataNotLoadedException();
        }
        public async Task<List<PointOfInterest>> SearchPoi(string searchString)
        {
            return await Api.SearchPoi(searchString) ?? throw new DataNotLoadedException();
        }
        public async Task<ContinueResponse> StartEditRequest(EditRequest request)
        {
            return await Api.StartEditRequest(request) ?? throw new DataNotLoadedException();
        }
        public Task<List<PatientTransportInsured>> GetInsured()
        {
            // The first call starts the fetch on the thread pool and stores the task. Later calls
            // get that same task, whether it is running, done or faulted.
            return InsuredTask ?? (InsuredTask = Task.Run(async () =>
            {
                List<PatientTransportInsured> insured = await Api.GetInsured();
                if ((insured == null || !insured.Any()))
                {
                    throw new DataNotLoadedException();
                }

                return insured;
            }));
        }

        public Task<List<TransportAuthorization>> GetAuthorizations(string relationNumber)
        {
            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                // Returns a faulted task instead of throwing, so the error only shows up when the
                // caller awaits.
                return Task.FromException<List<TransportAuthorization>>(new ArgumentNullException(nameof(relationNumber)));
            }

            if (_authorizationsTask.TryGetValue(relationNumber, out Task<List<TransportAuthorization>> existingTask))
            {
                return existingTask;
            }

            // Task.Run unwraps the async API call, so the stored task completes with the list
            // itself.
            Task<List<TransportAuthorization>> task = Task.Run(() => Api.GetAuthorizations(new RelationRequest
            {
                RelationNumber = relationNumber
            }));

            // If two callers both miss the lookup, the later task replaces the earlier one in the
            // dictionary, while each caller keeps the task it was given.
            _authorizationsTask.AddOrUpdate(relationNumber, task, (currentKey, conditions) => task);

            return task;
        }

        public void ClearAuthorizations(string relationNumber)
        {
            // Blank numbers and relations that have nothing cached are ignored.
            if (string.IsNullOrWhiteSpace(relationNumber) || !_authorizationsTask.ContainsKey(relationNumber)) return;

            _authorizationsTask.TryRemove(relationNumber, out _);
        }

        public override void ClearCache()
        {
            InsuredTask = null;

            _authorizationsTask.Clear();
        }

        /// <summary>
        /// async void, so the caller is not told when the reloads finish or fail.
        /// </summary>
        public async void RefreshViewModels(string relationNumber)
        {
            // Clearing first means GetAuthorizations fetches fresh data for this relation when the
            // view models reload.
            ClearAuthorizations(relationNumber);

            // Every registered authorization view model reloads in parallel, whatever relation it
            // shows.
            await Task.WhenAll(NavigationService.GetViewModels<ITransportAuthorizationViewModel>()
                                                .Select(viewModel => viewModel.LoadAuthorizations())
                                                .ToArray());
        }
    }
}
