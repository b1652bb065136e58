/*
 * Turns incoming app links and shared PDF bytes into an AppUrlEventArgs carrying an AppLinkAction,
 * but only after start-up navigation has finished. Both OnRequestReceived overloads await
 * EnsureStartUp, build the args, log the action, raise the static OnAppSchemaOpened event and then
 * pass the same args to each plugin controller found by HandlePlugins. String URLs are classified
 * by a fixed order of checks, and deep links are resolved to a page by GetDeepLinkAction.
 * ShowToolTip separately opens a tooltip dialog from the query parameters of a URL.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Zaldenia.Core.Services;
using Zaldenia.Core.ViewModels;
using MoreLinq;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using SplashViewModel = Teltarex.WhiteLabel.Core.ViewModels.Common.SplashViewModel;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class AppUrlController : BaseController
    {
        /// <summary>
        /// Shared instance; IsOldInstance and HasLoadedSplash live on it, so every caller sees the
        /// same start-up state.
        /// </summary>
        public static readonly AppUrlController Instance = new AppUrlController();

        /// <summary>
        /// Static, so handlers can subscribe without an instance; it is raised before the plugins
        /// receive the args.
        /// </summary>
        public static event EventHandler<AppUrlEventArgs> OnAppSchemaOpened;

        private bool isOldInstance;
        private bool hasLoadedSplash;

        /// <summary>
        /// Each EnsureStartUp call resets this to false. It becomes true only when an existing
        /// splash is found or the splash has already loaded, and then only if setOldInstance is
        /// true.
        /// </summary>
        public bool IsOldInstance { get => isOldInstance; private set => isOldInstance = value; }

        /// <summary>
        /// This class never sets it. While it stays false, each EnsureStartUp call looks up the
        /// splash and waits for its load again.
        /// </summary>
        public bool HasLoadedSplash { get => hasLoadedSplash; set => hasLoadedSplash = value; }

        /// <summary>
        /// Waits until the navigation service can be resolved and, unless the splash has loaded,
        /// until the splash view model's LoadTask has completed. Both waits poll every 50 ms with
        /// no timeout.
        /// </summary>
        public async Task EnsureStartUp(bool setOldInstance = true)
        {
            IsOldInstance = false;

            while (!Mvx.IoCProvider.CanResolve<IZaldeniaNavigationService>())
            {
                // Delay added to make sure extra navigation doesn't break start up navigation
                await Task.Delay(50);
            }

            var navigationService = Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>();

            if (!HasLoadedSplash)
            {
                // An existing splash view model means the app is resuming, so no new navigation is
                // started.
                var splashViewModel = navigationService.GetViewModel<SplashViewModel>();
                if (splashViewModel == null)
                {
                    // no instance, so create it
                    splashViewModel = new SplashViewModel();
                    await navigationService.Navigate(splashViewModel);
                }
                else
                {
                    // an instance exists so it should be opening up
                    // the flow after being sent to the background
                    IsOldInstance = setOldInstance;
                }

                // LoadTask may still be null right after navigating, so the loop waits for it to
                // be assigned as well as completed.
                while (splashViewModel.LoadTask == null || !splashViewModel.LoadTask.IsCompleted)
                {
                    // Wait for splash to complete
                    await Task.Delay(50);
                }
            }
            else
            {
                // assumes to be an old instance
                IsOldInstance = setOldInstance;
            }
        }

        /// <summary>
        /// EnsureStartUp runs outside the try, so its exceptions reach the caller. Any failure
        /// inside the try is tracked and turned into args with Action Empty, whose Success is
        /// false.
        /// </summary>
        public async Task<AppUrlEventArgs> OnRequestReceived(string requestUrl, bool skippedExpiredCheck = false)
        {
            await EnsureStartUp();

            try
            {
                var appEnvProvider = GetService<AppEnvironmentController>();

                var args = new AppUrlEventArgs
                {
                    Url = requestUrl,
                    Parameters = requestUrl.DecodeQueryParameters(),
                    Action = AppLinkAction.Empty,
                    SkippedExpiredCheck = skippedExpiredCheck
                };

                // The checks run in this order and the first match wins, so a URL with the
                // invoice-paid markers is never treated as a deep link or a PDF even if it would
                // also match those. If none match, Action stays Empty.
                if (requestUrl.Contains(Constants.APP_LINK_ACTION_INVOICEPAID) && requestUrl.Contains(Constants.APP_LINK_ACTION_INVOICEPAID_ID))
                {
                    args.Action = AppLinkAction.InvoicePaid;

                    if (requestUrl.Contains(Constants.APP_LINK_ACTION_INVOICEPAID_VALID))
                    {
                        // Adds a flag to the decoded parameters so handlers can read it through
                        // GetParameter. Add throws if the query already contains that key, which
                        // ends in the catch below.
                        args.Parameters.Add(Constants.APP_LINK_ACTION_INVOICEPAID_VALID, "true");
                    }
                }
                else if (requestUrl.Contains(Constants.APP_LINK_ACTION_NOTIFICATION))
                {
                    args.Action = AppLinkAction.Notification;
                }
                else if (requestUrl.StartsWith(Constants.APP_LINK_DOMAIN_WLA) || !string.IsNullOrWhiteSpace(appEnvProvider.DeepLinkBase) && requestUrl.StartsWith(appEnvProvider.DeepLinkBase))
                {
                    args.Action = GetDeepLinkAction(requestUrl);
                }
                else if (requestUrl.ToLower().Contains(".pdf"))
                {
                    args.Action = AppLinkAction.OpenPdf;
                }

                Debug(nameof(OnRequestReceived), args.Action.ToString());

                // Subscribers run synchronously before the plugins, and all of them get the same
                // args object, so a change made by one is seen by the next.
                OnAppSchemaOpened?.Invoke(this, args);
                HandlePlugins(args);
                return args;
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }

            return new AppUrlEventArgs
            {
                Action = AppLinkAction.Empty
            };
        }

        /// <summary>
        /// Builds a regex from the known link bases, takes the path after the base and maps it to
        /// an action. Example: "&lt;base&gt;/toestemmingvervoer/aanvragen/?x=1" captures
        /// "/toestemmingvervoer/aanvragen/", stopping at "?". Trimming gives
        /// "toestemmingvervoer/aanvragen", which returns NavigatePatientTransportRequest.
        /// </summary>
        private AppLinkAction GetDeepLinkAction(string url)
        {
            string deepLinkBase = GetService<AppEnvironmentController>().DeepLinkBase;
            var links = !string.IsNullOrWhiteSpace(deepLinkBase)
                ? new string[] { Constants.APP_LINK_DOMAIN_WLA, deepLinkBase }
                : new string[] { Constants.APP_LINK_DOMAIN_WLA };

            // Each base becomes a non-capturing alternative, so group 1 holds the path after
            // whichever base matched.
            string domains = string.Join("|", links.Select(x => $"(?:{x})"));
            // The path class allows letters, including Latin-1 accented ones, plus digits, slash,
            // underscore and hyphen. Matching stops at the first other character, such as "?" or
            // "#".
            string regex = @"(?:" + domains + @")([A-Za-zÀ-ÖØ-öø-ÿ0-9/_-]*)";
            // Decoding first lets a percent-encoded "ë" match the accented case below; the
            // unaccented spelling is listed as well.
            string decodedURL = WebUtility.UrlDecode(url);
            Match match = Regex.Match(decodedURL, regex);
            // With no match, group 1 is empty and the switch falls through to Empty. The switch is
            // case-sensitive, so "/Contact" is captured but also ends in Empty.
            string appLinkActionNavigateTo = match.Groups[1].Value.Trim('/');
            switch (appLinkActionNavigateTo)
            {
                case "contact":
                    return AppLinkAction.NavigateContact;
                case "declaraties":
                    return AppLinkAction.NavigateDeclarations;
                case "faq":
                    return AppLinkAction.NavigateFaq;
                case "polis":
                    return AppLinkAction.NavigatePolicy;
                case "overzicht":
                    return AppLinkAction.NavigateOverview;
                case "zelfregelen":
                    return AppLinkAction.NavigateSelfArrange;
                case "zorgkosten":
                    return AppLinkAction.NavigateCareCosts;
                case "declaratietips":
                    return AppLinkAction.NavigateDeclareWizard;
                case "vervoerslijn":
                    return AppLinkAction.NavigatePatientTransportContact;
                case "voorwaardenvervoer":
                    return AppLinkAction.NavigatePatientTransportTerms;
                case "zoe":
                    return AppLinkAction.NavigateChatBot;
                case "appchat":
                    return AppLinkAction.NavigateAppChat;
                case "correspondentie":
                    return AppLinkAction.NavigateCorrespondence;
                case "toestemmingvervoer":
                    return AppLinkAction.NavigatePatientTransport;
                case "toestemmingvervoer/aanvragen":
                    return AppLinkAction.NavigatePatientTransportRequest;
                case "toestemmingvervoer/goedgekeurd":
                    return AppLinkAction.NavigatePatientTransportApproved;
                case "toestemmingvervoer/beëindigd":
                    return AppLinkAction.NavigatePatientTransportExpired;
                case "toestemmingvervoer/beeindigd":
                    return AppLinkAction.NavigatePatientTransportExpired;
                case "financieel":
                    return AppLinkAction.NavigateFinancial;
                case "financieel/openstaand":
                    return AppLinkAction.NavigateFinancialNotPaid;
                case "financieel/afgehandeld":
                    return AppLinkAction.NavigateFinancialPaid;
                case "verzekering":
                    return AppLinkAction.NavigateInsurance;
                case "verzekering/polisoverzicht":
                    return AppLinkAction.NavigatePolicyOverview;
                case "verzekering/eigenrisico":
                    return AppLinkAction.NavigateOwnRisk;
                case "verzekering/vergoedingen":
                    return AppLinkAction.NavigateConditions;
                case "declaraties/indienen":
                    return AppLinkAction.NavigateDeclare;
                case "zorgpas":
                    return AppLinkAction.NavigateCareCard;
                case "declaraties/behandeldatum":
                    return AppLinkAction.NavigateDeclarationDateInfo;
                case "afbeeldingen/detail":
                    return AppLinkAction.NavigateCmsImage;
                case "instellingen/taal":
                    return AppLinkAction.NavigateLanguageSetting;
                case "instellingen/schermbeveiliging":
                    return AppLinkAction.NavigateScreenshotSetting;
                case "snellecheck":
                    return AppLinkAction.NavigateInsuranceCheck;
                case "profiel":
                    return AppLinkAction.NavigateProfile;
            }

            return AppLinkAction.Empty;
        }

        /// <summary>
        /// Some features offload their navigation to plugins.
        /// </summary>
        internal void HandlePlugins(AppUrlEventArgs args)
        {
            // Scans the types of every loaded module for subclasses of BaseAppUrlController and
            // creates a fresh instance of each on every call. Plugins therefore keep no state
            // between links and need a parameterless constructor. Exceptions thrown here reach the
            // catch in the calling OnRequestReceived.
            Zaldenia.Core.Modules.LoadedAssemblies
                .SelectMany(x => x.DefinedTypes)
                .Where(t => t.IsSubclassOf(typeof(BaseAppUrlController)))
                .ForEach(t =>
                {
                    if (Activator.CreateInstance(t) is BaseAppUrlController controller)
                    {
                        controller.HandleAppUrlEvent(args);
                    }
                });
        }

        /// <summary>
        /// Used for shared file content. The bytes are always treated as a PDF, and no Url or
        /// Parameters are set, so GetParameter returns an empty string for any key.
        /// </summary>
        public async Task<AppUrlEventArgs> OnRequestReceived(byte[] bytes)
        {
            await EnsureStartUp();

            try
            {
                var args = new AppUrlEventArgs
                {
                    Bytes = bytes,
                    Action = AppLinkAction.OpenPdf
                };

                Debug(nameof(OnRequestReceived), args.Action.ToString());

                OnAppSchemaOpened?.Invoke(this, args);
                HandlePlugins(args);
                return args;
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }

            return new AppUrlEventArgs
            {
                Action = AppLinkAction.Empty
            };
        }

        /// <summary>
        /// Expects "text", "viewX" and "viewY" query parameters. A missing key or a non-integer
        /// coordinate throws; the exception is tracked and no tooltip is shown. Unlike the request
        /// handlers, this method does not wait for start-up.
        /// </summary>
        public async Task ShowToolTip(string url)
        {
            try
            {
                Dictionary<string, string> parameters = url.DecodeQueryParameters();
                var toolTip = new ToolTip
                {
                    Text = WebUtility.UrlDecode(parameters["text"]),
                    ViewX = Int32.Parse(parameters["viewX"]),
                    ViewY = Int32.Parse(parameters["viewY"])
                };

                await NavigationService.Navigate(new ToolTipViewModel(toolTip));

                var timerService = GetService<ITimerService>();
                // Runs only after the tooltip navigation has completed.
                await timerService.TimerReset();
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }
        }
    }
}
