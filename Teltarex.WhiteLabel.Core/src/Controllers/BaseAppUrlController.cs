/*
 * Turns app-URL events into navigation: subclasses implement HandleAppUrlEvent and call the
 * protected helpers, which pass through Navigate. Navigate first runs CheckExpiredViewModel, then
 * makes the main screen visible, then loads account data only when an account check is given, and
 * runs the navigation action only if that check passes. Navigate and SwitchTab catch exceptions
 * and hand them to AppData.TrackError instead of rethrowing. Steps between presentation changes
 * are separated by fixed delays.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;
using MvvmCross.Presenters.Hints;
using Microsoft.Maui.Devices;
using MvvmCross.Navigation;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Common;


namespace Teltarex.WhiteLabel.Core.Controllers
{
    public abstract class BaseAppUrlController : BaseController
    {
        protected IAppController AppController => GetService<IAppController>();

        public abstract void HandleAppUrlEvent(AppUrlEventArgs args);

        /// <summary>
        /// Closes MainViewModel, waits 1050 ms, then shows the given page through a presentation
        /// hint; a null type only closes the main screen. No account check is passed, so the action
        /// runs whenever the earlier steps succeed.
        /// </summary>
        protected async Task NavigateOnMain(AppUrlEventArgs args, Type viewModelType)
        {
            await Navigate(args, async () =>
            {
                await NavigationService.Close<MainViewModel>();
                await Task.Delay(1050);

                if (viewModelType != null)
                {
                    await NavigationService.ChangePresentation(new MvxPagePresentationHint(viewModelType));
                }
            });
        }

        protected async Task Navigate(AppUrlEventArgs args, Func<Task> navigateAction, Func<AccountData, bool> accountCheck = null)
        {
            try
            {
                await CheckExpiredViewModel(args);
                await AppData.EnsureMainIsVisible(true);

                // Haal accountdata op wanneer dit noodzakelijk is
                var accountChecker = accountCheck == null || await GetService<DataController>().GetAccountData().ContinueWith(f => f.IsCompleted && !f.IsFaulted && !f.IsCanceled && f.Result != null && accountCheck(f.Result));
                // With no check this is true without fetching anything; otherwise a faulted,
                // cancelled or null account result counts as false. The short-circuit keeps
                // f.Result from being read on a faulted task, so navigateAction is skipped without
                // an error.
                if (accountChecker)
                {
                    if (navigateAction != null)
                    {
                        await navigateAction();
                    }
                }
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }

        /// <summary>
        /// Opens TViewModel over the main screen when the account passes accountCheck. With
        /// shouldBeVisible an instance that is already open is brought forward instead of a second one.
        /// </summary>
        protected Task Navigate<TViewModel>(AppUrlEventArgs args, Func<AccountData, bool> accountCheck = null, bool shouldBeVisible = false)
            where TViewModel : MvvmCross.ViewModels.IMvxViewModel
        {
            return Navigate(args, async () =>
            {
                // When shouldBeVisible is false, a new instance is navigated to even if one is
                // already open.
                if (shouldBeVisible && NavigationService.GetViewModel(typeof(TViewModel)) != null)
                    await NavigationService.ChangePresentation(new MvxPagePresentationHint(typeof(TViewModel)));
                else
                    await NavigationService.Navigate<TViewModel>();
            }, accountCheck);
        }

        /// <summary>
        /// Waits 450 ms before changing the presentation; a null type only waits, and failures are
        /// tracked, not thrown.
        /// </summary>
        protected async Task SwitchTab(Type viewModelType)
        {
            try
            {
                await Task.Delay(450);

                if (viewModelType != null)
                {
                    await NavigationService.ChangePresentation(new MvxPagePresentationHint(viewModelType));
                }
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }

        protected async Task CheckExpiredViewModel(AppUrlEventArgs args)
        {
            // On other platforms, or when the check was not skipped, this returns at once.
            if (DeviceInfo.Platform == DevicePlatform.Android && args.SkippedExpiredCheck)
            {
                await Task.Delay(1000);

                var expiredType = AppData.GetExternalViewModel(ExternalViewModelType.Expired);
                // && binds tighter than ||, so the screen opens when none is open and either
                // ShouldShowExpiredScreen is set, or no allowed URL was opened and the app is
                // expired.
                if (NavigationService.GetViewModel(expiredType) == null &&
                    (AppController.ShouldShowExpiredScreen || !AppController.HasOpenedAllowedUrl && AppController.IsAppExpired()))
                {
                    if (expiredType != null)
                    {
                        await NavigationService.Navigate(expiredType);
                    }

                    // This 600 ms wait runs even when expiredType is null.
                    await Task.Delay(600);
                }

                // ContinueWith observes the connectivity task's fault, so a failure is tracked and
                // not rethrown here.
                await AppController.CheckConnectivity().ContinueWith(f => { if (f.IsFaulted) { AppData.TrackError(f.Exception); } });
            }
        }
    }
}
