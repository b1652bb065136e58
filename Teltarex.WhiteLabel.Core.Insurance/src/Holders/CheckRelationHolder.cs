/*
 * Loads the policy through DataController once and exposes its insured as relations. The cached
 * PolicyTask is shared by FetchData and FetchPolicy until ClearCache resets it. A failed load is
 * logged and yields a null policy, so FetchData returns an empty array instead of throwing.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Core.Holders;

public class CheckRelationHolder : BaseRelationHolder<PolicyInsured>
{      
    public Task<Policy>? PolicyTask { get; set; }
    
    
    /// <inheritdoc />
    public async override Task<IEnumerable<PolicyInsured>> FetchData()
    {
        var policy = await FetchPolicy();

        return policy?.Insured?.ToArray() ?? Array.Empty<PolicyInsured>();
        
    }
    public Task<Policy> FetchPolicy()
    {
        if (PolicyTask != null)
        {
            return PolicyTask;
        }
        
        return PolicyTask = GetService<DataController>().GetPolicy<PolicyInsured<CheckRelationHolder>>()
            .ContinueWith(t =>
            {
                if (t.Status == TaskStatus.RanToCompletion)
                {
                    // Keeps an existing choice; otherwise it prefers the insured marked
                    // IsCurrentUser and falls back to the first one.
                    if (SelectedRelation is null)
                    {
                        var selectedInsured = t.Result?.Insured?.FirstOrDefault(q => q.IsCurrentUser)
                            ?? t.Result?.Insured?.FirstOrDefault();
                        
                        SelectedRelation = selectedInsured;
                    }

                    return t.Result;
                }

                // Reached for faulted and cancelled tasks alike; the continuation still completes
                // normally, with null.
                AppData.TrackError(t.Exception);

                return null;
            });        
    }

    
        /// <inheritdoc />
    public override void ClearCache()
    {
        base.ClearCache();
        
        PolicyTask = null;
    }
}
