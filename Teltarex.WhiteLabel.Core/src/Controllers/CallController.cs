/*
 * Places phone calls from a view model, choosing between dialing a URL directly and an
 * authenticated flow. CheckNativeTel is the entry point: on Android with a call service that can
 * call, it first asks for phone permission, then StartCall either opens CallViewModel or dials at
 * once. One CallHelper carries the view model, URL, fallback and permission flag through every
 * step, and the public DoAuthenticate takes that helper to dial the fallback with a session token.
 * Every dial goes through DoCall, which logs failures and shows a toast instead of throwing.
 */
using Zaldenia.Core;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.PlatformService;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class CallController : BaseController
    {
        /// <summary>
        /// Each access calls GetService again; nothing is cached in fields.
        /// </summary>
        private IDeviceInfo _deviceInfo => GetService<IDeviceInfo>();
        private DataController _dataController => GetService<DataController>();
        private LoginController _loginController => GetService<LoginController>();
        private IToggleController _toggleController => GetService<IToggleController>();

        public async Task CheckNativeTel(AppViewModel sender, string url, string fallback)
        {
            var helper = new CallHelper(sender, url, fallback);

            if (_deviceInfo.Platform == DevicePlatform.Android && Mvx.IoCProvider.TryResolve(out IAndroidCallService callService) && callService.CanCall())
            {
                // The double await unwraps the Task returned by the async continuation, so
                // StartCall finishes before CheckNativeTel returns; a faulted permission request
                // is logged and the call still goes ahead.
                await await Permissions.RequestAsync<Permissions.Phone>().ContinueWith(async (t) =>
                {
                    if (t.IsFaulted)
                    {
                        AppData.TrackError(t.Exception);
                    }
                    else if (t.Result == PermissionStatus.Granted)
                    {
                        // Only a granted status lets DoCall use the Android call service; a denial
                        // falls back to Launcher.
                        helper.HasPermission = true;
                    }

                    await StartCall(helper);
                });
            }
            else
            {
                await StartCall(helper);
            }
        }

        private async Task StartCall(CallHelper helper)
        {
            // The CallViewModel route needs a login, the toggle check and a non-blank fallback
            // starting with "tel:"; otherwise the plain Url is dialed.
            if (_loginController.IsLoggedIn && await IsToggleEnabled() && !string.IsNullOrWhiteSpace(helper.Fallback) && helper.Fallback.StartsWith("tel:"))
            {
                // A fault, a cancellation or null account data becomes false rather than an
                // exception.
                helper.AlternativeContactInfo = await _dataController.GetAccountData().ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.IsCanceled && t.Result != null && t.Result.UseAlternativeContactInfo);

                await NavigationService.Navigate(new CallViewModel(helper));
            }
            else
            {
                await DoCall(helper.ViewModel, helper.Url, helper.HasPermission);
            }
        }

        public async Task DoAuthenticate(CallHelper helper)
        {
            await await _dataController.GetCallSessionAppToken().ContinueWith(async (t) =>
            {
                // Only a CallViewModel at the first stack position is closed before dialing.
                if (NavigationService.Stack.FirstOrDefault() is CallViewModel callViewModel)
                {
                    await NavigationService.Close(callViewModel);
                }

                if (t.IsFaulted)
                {
                    AppData.TrackError(t.Exception);

                    await DoCall(helper.ViewModel, helper.Url, helper.HasPermission);
                }
                else
                {
                    // With Fallback "tel:555" and token "ab1", this dials "tel:555,ab1#".
                    await DoCall(helper.ViewModel, $"{helper.Fallback},{t.Result.SessionAppToken}#", helper.HasPermission);
                }
            });
        }

        private async Task DoCall(AppViewModel sender, string url, bool hasPermission)
        {
            try
            {
                if (hasPermission && Mvx.IoCProvider.TryResolve(out IAndroidCallService callService))
                {
                    await callService.Call(url);
                }
                else if (!await MainThread.InvokeOnMainThreadAsync(() => Launcher.TryOpenAsync(url)))
                {
                    // Throwing sends a launcher refusal into the same catch that logs it and shows
                    // the call-failed toast.
                    throw new Exception("Call failed");
                }
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);

                sender.ShowToast(new ToastHelper("Pages_Detail_CallFailed".Translate(), NoticeType.Error));
            }
        }

        private async Task<bool> IsToggleEnabled()
        {
            try
            {
                // A faulted lookup yields false; an exception thrown before the task exists, or
                // one raised by reading the result of a canceled task, is caught below and also
                // gives false.
                return await _toggleController.IsToggleEnabled(ToggleType.AuthenticatedCalls).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result);
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
                return false;
            }
        }
    }
}
