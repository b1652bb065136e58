using System;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels;
using Zaldenia.Core;
using Zaldenia.Core.Interactions;
using static Zaldenia.Core.Modules;
using ISvcTeltarexApi = Teltarex.WhiteLabel.Core.SAL.Contracts.ITeltarexApiParser;
using ISvcSsoApi = Teltarex.WhiteLabel.Core.SAL.Contracts.ISsoApiParser;
using ISvcCallApi = Teltarex.WhiteLabel.Core.SAL.Contracts.ICallApiParser;

namespace Teltarex.WhiteLabel.Core.Controllers.Data;

/// <summary>	data controller.	</summary>
public class DataController : BaseController
{
    public static DataController Instance => MvvmCross.Mvx.IoCProvider.Resolve<DataController>();

    /// <summary>	Gets the log controller.	</summary>
    private LogController LogController => GetService<LogController>();
    
    /// <summary>	Gets the api.	</summary>
    public ISvcTeltarexApi Api => GetService<ISvcTeltarexApi>();

    /// <summary>	Gets sso api.	</summary>
    public ISvcSsoApi SsoApi => GetService<ISvcSsoApi>();
    
    /// <summary>	Gets call api.	</summary>
    public ISvcCallApi CallApi => GetService<ISvcCallApi>();

    /// <summary>	The account data.	</summary>
    private Task<AccountData> accountData;
    
    /// <summary>	True to refresh data.	</summary>
    private bool refreshData;

    /// <summary>	Gets information describing the account.	</summary>
    /// <returns>	The account data.	</returns>
    public Task<AccountData> GetAccountData ()
    {
        // Without application data there is nothing to authenticate the request, so the call fails
        // fast with a faulted task instead of throwing synchronously.
        if (!GetService<IZaldeniaApplication>().HasData)
            return Task.FromException<AccountData>(new NoUppTokenException("UppToken needs to be set before getting data"));

        // The cached task is shared, so concurrent callers await the same request. A faulted task
        // stays cached too, and callers keep getting the same failure until ClearAccountDataCache
        // runs.
        if (accountData != null)
            return accountData;

        // Assigning the task before it completes is what makes the cache hold while the request is
        // still in flight.
        return accountData = Task.Run(async () =>
        {
            try
            {
                var data = await Api.GetAccountData();
                if (data == null)
                    throw new DataNotLoadedException();

                if (data.IsRelay42Enabled)
                    LogController.StartRelay42(data.HashedRelationNumber);

                // The flag is only set by an earlier failure. After a successful retry, open view
                // models are told to reload, since they may have shown no data.
                if (refreshData)
                {
                    refreshData = false;
                    // This is fire-and-forget so the caller does not wait on view model reloads;
                    // failures there are tracked inside the method.
                    _ = Task.Run(ReloadDataAllViewModelsIfNecessary);
                }

                return data;
            }
            catch (Exception e)
            {
                // Marks that a later success must trigger a reload of all view models.
                refreshData = true;

                AppData.TrackError(e);

                throw;
            }
        });
    }

    /// <summary>	   Reloads the account data of all view models.   </summary>
    /// <returns>	An asynchronous result.	</returns>
    private async Task ReloadDataAllViewModelsIfNecessary ()
    {
        try
        {
            // Every AppViewModel reloads in parallel. An exception from any of them is tracked,
            // not rethrown, because nothing awaits this task.
            await Task.WhenAll(NavigationService.GetViewModels<AppViewModel>().Select(d => d.AccountDataReloaded()));
        }
        catch (Exception e)
        {
            AppData.TrackError(e);
        }
    }

    /// <summary>	Gets the otp.	</summary>
    /// <returns>	A Task&lt;JwtToken&gt;</returns>
	public async Task<JwtToken> GetOtp()
	{
        try
        {
            var response = await SsoApi.GetOtp();
            // A null response or a blank OtpJwt is treated as not loaded, so callers never receive
            // an unusable token.
            if (string.IsNullOrWhiteSpace(response?.OtpJwt))
            {
                throw new DataNotLoadedException();
            }
            
            return response;
        }
        catch (Exception e)
        {
            AppData.TrackError(e);

            throw;
        }
	}

    /// <summary>	Gets call session app token.	</summary>
    /// <returns>	The call session app token.	</returns>
	public async Task<SessionAppTokenResponse> GetCallSessionAppToken()
    {
        try
        {
            var response = await CallApi.GetSessionAppToken();
            // A null response or a blank SessionAppToken counts as a failed load.
            if (string.IsNullOrWhiteSpace(response?.SessionAppToken))
            {
                throw new DataNotLoadedException();
            }
            
            return response;
        }
        catch (Exception e)
        {
            AppData.TrackError(e);

            throw;
        }
    }

	/// <summary>	Gets policy.	</summary>
    /// <returns>	The policy.	</returns>
	public async Task<Policy> GetPolicy<T>() where T : PolicyInsured
	{
        try
        {
            var policy = await Api.GetPolicy<T>();
            // A policy with no insured entries is treated the same as a missing policy.
            if (policy?.Insured == null || policy.Insured.Count == 0)
                throw new DataNotLoadedException();

            return policy;
        }
        catch (Exception e)
        {
            AppData.TrackError(e);

            throw;
        }
	}

    /// <summary>	   Clears the items read.   </summary>
    public void ClearItemsRead()
    {
        Database.ClearTable<ItemRead>();
        // The in-memory cache is cleared together with the table so read state cannot be served
        // stale.
        DataCache.ClearCache();
    }

    /// <summary>   Clears the cache.   </summary>
    public void ClearAccountDataCache()
    {
        accountData = null;
    }

	/// <summary>	Clears the cache.	</summary>
	public override void ClearCache ()
    {
        ClearAccountDataCache();
        // Resets the pending-reload flag so a later successful load after clearing does not reload
        // every view model.
        refreshData = false;
    }
}
