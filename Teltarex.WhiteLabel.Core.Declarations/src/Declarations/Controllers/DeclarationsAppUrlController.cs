/*
 * Reacts to app link events by their action: a PDF link turns file bytes into a new declaration
 * and opens the declaration flow, and each other listed action navigates to a matching view model.
 * The PDF path uses the bytes on the event when it has any, and otherwise reads the file named by
 * the event's URL; an empty result stops it. Before handing the declaration to the flow
 * controller, opening the flow may reorder screens. On Android, when the app reports an old
 * instance, it places the declaration above any expired screen. It then checks connectivity and
 * makes sure the main screen is visible.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Teltarex.WhiteLabel.Core.Declarations.ViewModels.Declarations;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using Zaldenia.Core.Services;
using Zaldenia.Core.Services.Contracts;
using MvvmCross.ViewModels;

using Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;
using Teltarex.WhiteLabel.Core.ViewModels.Declarations;


namespace Teltarex.WhiteLabel.Core.Declarations.Controllers
{
    public class DeclarationsAppUrlController : BaseAppUrlController, ITranslatable
    {
        private IDeclarationController DeclarationController => GetService<IDeclarationController>();

        public DeclarationsAppUrlController()
        {
            this.SetTranslations();
        }

        /// <summary>
        /// This is async void, so the caller cannot await it; only the PDF branch catches and
        /// tracks its own exceptions, and actions that are not listed do nothing.
        /// </summary>
        public override async void HandleAppUrlEvent(AppUrlEventArgs args)
        {
            switch (args.Action)
            {
                case AppLinkAction.Application_LoadPdf:
                    try
                    {
                        var bytes = args.Bytes;

                        if (bytes == null || !bytes.Any())
                        {
                            // Only reached when the event carries no bytes; DownloadPdf returns an
                            // empty array on any failure instead of throwing.
                            bytes = await DownloadPdf(args);
                        }

                        // Empty here means the read failed or the file had no content, so the
                        // error is tracked and no declaration is created.
                        if (!bytes.Any())
                        {
                            AppData.TrackError(new InvalidOperationException("Could not fetch any bytes from url " + args.Url));
                            return;
                        }

                        var declaration = new DeclarationToSend();

                        await DeclarationController.AddPdf(declaration, bytes);
                        await StartDeclarationFlow(declaration);
                    }
                    catch (Exception e)
                    {
                        AppData.TrackError(e);
                    }

                    break;

                case AppLinkAction.App_Restitution_List:
                    await Navigate<ListViewModel>(args);
                    break;

                case AppLinkAction.App_Declare_Wizard:
                    await Navigate<DeclareWizardViewModel>(args);
                    break;

                case AppLinkAction.App_Declare_Intro:
                    await Navigate<DeclareViewModel>(args, shouldBeVisible: true);
                    break;

                case AppLinkAction.Accountgegevens_Wijzigen_Datum:
                    await Navigate<DateInfoViewModel>(args);
                    break;
            }
        }

        private async Task StartDeclarationFlow(DeclarationToSend declaration)
        {
            var appController = GetService<IAppController>();

            if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android && AppUrlController.Instance.IsOldInstance)
            {
                var expiredType = AppData.GetExternalViewModel(ExternalViewModelType.Expired);

                var mainViewModel = NavigationService.GetViewModel<MainViewModel>();

                if (mainViewModel != null)
                {
                    // Read before any navigation, so the check further down reflects whether an
                    // expired screen existed before the declaration flow was shown.
                    var expiredViewModel = NavigationService.GetViewModel(expiredType);

                    var declarationType = AppData.GetExternalViewModel(ExternalViewModelType.DeclarationFlow);
                    var declarationViewModel = NavigationService.GetViewModel(declarationType);

                    if (declarationViewModel != null)
                    {
                        try
                        {
                            await NavigationService.Navigate(declarationViewModel);
                            // The declaration view model's type is only known at runtime, so the
                            // generic parameterless Close overload is found by reflection and made
                            // generic over that type. Single throws if zero or several overloads
                            // match, and the catch below tracks that.
                            var closeTask = typeof(IZaldeniaNavigationService).GetMethods()
                                                                           .Single(q => q.ContainsGenericParameters && q.Name == nameof(NavigationService.Close) && q.GetParameters().Length == 0)
                                                                           .MakeGenericMethod(declarationType)
                                                                           .Invoke(NavigationService, Array.Empty<object>()) as Task;
                            if (closeTask != null)
                                await closeTask;
                        }
                        catch (Exception e)
                        {
                            AppData.TrackError(e);
                        }
                    }
                    else
                    {
                        // Without a declaration view model, the main view model is navigated to
                        // and then closed instead.
                        await NavigationService.Navigate(mainViewModel);
                        await NavigationService.Close<MainViewModel>();
                    }

                    // The delay is to make sure the declaration screen goes over the expired screen, if it showed.
                    await Task.Delay(500);

                    if (expiredViewModel == null)
                    {
                        // The expired screen is shown when the controller asks for it, or when the
                        // app is expired and no allowed URL has been opened. For example,
                        // ShouldShowExpiredScreen false, HasOpenedAllowedUrl false and
                        // IsAppExpired true shows it.
                        if (appController.ShouldShowExpiredScreen ||
                            (!appController.HasOpenedAllowedUrl && appController.IsAppExpired()))
                        {
                            if (expiredType != null)
                            {
                                await NavigationService.Navigate(expiredType);
                            }

                            // But the new one needs to be placed after the new screen.
                            await Task.Delay(600);
                        }
                    }
                }
            }

            // Lazy load so only connect to the api when done opening flow
            await AppController.CheckConnectivity().ContinueWith(t =>
                                                                 {
                                                                     // A faulted connectivity check is only tracked; the
                                                                     // continuation itself completes normally, so the
                                                                     // flow goes on either way.
                                                                     if (t.IsFaulted)
                                                                         AppData.TrackError(t.Exception);
                                                                 });
            
            await AppData.EnsureMainIsVisible();

            AppData.TrackInfo("[DeclarationsAppUrlController] Opened app with pdf");

            // The declaration is handed over last, once the main screen is visible.
            GetService<DeclarationFlowController>().OpenedPdf(declaration);
        }

        private async Task<byte[]> DownloadPdf(AppUrlEventArgs args)
        {
            try
            {
                var url = WebUtility.UrlDecode(args.Url?.Replace("file://", string.Empty));

                if (string.IsNullOrWhiteSpace(url))
                    throw new NullReferenceException(nameof(DownloadPdf) + " url");

                using var fileStream = File.OpenRead(url);
                using var memStream = new MemoryStream();

                await fileStream.CopyToAsync(memStream);
                return memStream.ToArray();
            }
            catch (Exception e)
            {
                AppData.TrackError(e);

                return Array.Empty<byte>();
            }
            finally
            {
                // Runs whether reading succeeded or failed, so FileDownloaded is called once per
                // read attempt.
                DeclarationController.FileDownloaded();
            }
        }
    }
}
