/*
 * Loads the policy in the same way as the check holder, with two extra guards. No request is made
 * until the application reports HasData, and a semaphore makes the check-and-create of PolicyTask
 * atomic, so concurrent callers share one request. Failures are logged and give a null policy,
 * which FetchData turns into an empty array.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core.Holders;

public class InsuranceRelationHolder : BaseRelationHolder<PolicyInsured> 
{
    public Task<Policy>? PolicyTask { get; set; }
    
    // PolicyTask can be null if never tried fetching
    private SemaphoreSlim Semaphore { get; } = new SemaphoreSlim(1, 1);
    
    /// <inheritdoc />
    public async override Task<IEnumerable<PolicyInsured>> FetchData()
    { 
        var policy = await FetchPolicy();

        return policy?.Insured?.ToArray() ?? Array.Empty<PolicyInsured>();
    }
    
    public Task<Policy> FetchPolicy()
    {
        // Here to stop flickering at startup
        if (!GetService<IZaldeniaApplication>().HasData)
        {
            // This failed task is returned without being cached, so a later call made after data
            // arrives starts a real request.
            return Task.FromException<Policy>(new NoUppTokenException($"UppToken needs to be set before getting data"));
        }

        try
        {
            // The semaphore guards only the creation of the task, not its completion, so it is
            // released as soon as the task is stored or returned.
            Semaphore.Wait();
            // Wait here so that Banner and CareCard do not call GetPolicy directly so there is only 1 request

            if (PolicyTask != null)
            {
                return PolicyTask;
            }
            
            return PolicyTask = GetService<DataController>().GetPolicy<PolicyInsured<InsuranceRelationHolder>>()
                .ContinueWith(t =>
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                    {
                        if (SelectedRelation is null)
                        {
                            var selectedInsured = t.Result?.Insured?.FirstOrDefault(q => q.IsCurrentUser) ?? t.Result?.Insured?.FirstOrDefault();

                            SelectedRelation = selectedInsured;
                        }

                        return t.Result;
                    }

                    // A cancelled task has no Exception, so a TaskCanceledException is wrapped to
                    // give TrackError something to record.
                    AppData.TrackError(t.Exception ?? new AggregateException(new TaskCanceledException(t)));

                    return null;
                });
        }
        finally
        {
            Semaphore.Release();
        }
    }

    public override void ClearCache()
    {
        base.ClearCache();
        
        PolicyTask = null;
    } 
}
