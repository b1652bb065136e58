/*
 * Supplies the relation list for the patient transport screens from the controller's cached
 * insured fetch. A continuation on that fetch rethrows a failure and, when nothing is selected
 * yet, selects the first insured person. The selection is set in the same step that hands back the
 * list. Because the controller caches the task, repeated fetches reuse one result until its cache
 * is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.Controllers;

namespace Teltarex.WhiteLabel.Core.Holders
{
    public class PatientTransportRelationHolder : BaseRelationHolder<PatientTransportInsured>
    {
        public override async Task<IEnumerable<PatientTransportInsured>> FetchData() => await GetService<PatientTransportController>().GetInsured()
                                                                                                                                            .ContinueWith(t =>
                                                                                                                                            {
                                                                                                                                                // A faulted task carries an AggregateException that
                                                                                                                                                // wraps the DataNotLoadedException or API error, and
                                                                                                                                                // it is rethrown as is.
                                                                                                                                                if (t.IsFaulted)
                                                                                                                                                    throw t.Exception ?? new Exception($"Could not load {nameof(PatientTransportInsured)}");

                                                                                                                                                // An existing selection is kept. GetInsured throws
                                                                                                                                                // on an empty list, so there is always a first entry
                                                                                                                                                // to take here.
                                                                                                                                                if (SelectedRelation is null)
                                                                                                                                                    SelectedRelation = t.Result.FirstOrDefault();

                                                                                                                                                return t.Result;
                                                                                                                                            });
    }
}
