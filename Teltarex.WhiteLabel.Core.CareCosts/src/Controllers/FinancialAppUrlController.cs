/*
 * Handles successful app links for the financial screens. Overview links open the overview screen,
 * and the paid or not-paid variants then switch to the matching tab. An invoice-paid link brings
 * up the main view and makes sure an overview exists. It then starts a background task that
 * reports the payment result to the invoice controller, clears that controller's cache and returns
 * a toast for the outcome. That task goes to the open detail view model if there is one, otherwise
 * to the overview.
 */
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Zaldenia.Core;
using MvvmCross.Navigation;
using System;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    using Zaldenia.Core.BL;
	using static Zaldenia.Core.DiResolver;
	public class FinancialAppUrlController : BaseAppUrlController
    {
        /// <summary>
        /// Because the method is async void, the caller cannot await it, and an exception thrown
        /// after an await is not returned to the caller.
        /// </summary>
        public override async void HandleAppUrlEvent(AppUrlEventArgs args)
        {
            //Only handle successfull uri calls (don't show error to user)

            if (!args.Success)
            {
                return;
            }
            switch (args.Action)
            {
                case AppLinkAction.FinancialOverview:
                case AppLinkAction.FinancialOverviewPaid:
                case AppLinkAction.FinancialOverviewNotPaid:
                    await Navigate<OverviewViewModel>(args);

                    // The tab switch runs only after navigation finishes; a plain
                    // FinancialOverview link keeps the default tab.
                    if (args.Action == AppLinkAction.FinancialOverviewNotPaid)
                    {
                        await SwitchTab(typeof(NotPaidListViewModel));
                    }
                    else if (args.Action == AppLinkAction.FinancialOverviewPaid)
                    {
                        await SwitchTab(typeof(PaidListViewModel));
                    }

                    break;
                case AppLinkAction.InvoicePaid:

                    // Both view models are read before any navigation, so the result later goes to
                    // whichever screen was already open.
                    OverviewViewModel overviewModel = NavigationService.GetViewModel<OverviewViewModel>();
                    DetailViewModel detailModel = NavigationService.GetViewModel<DetailViewModel>();

                    await CheckExpiredViewModel(args);
                    await AppData.EnsureMainIsVisible(true);

                    // With no overview open, one is opened and read again so the task still has a
                    // receiver.
                    if (overviewModel == null)
                    {
                        await NavigationService.Navigate<OverviewViewModel>();
                        overviewModel = NavigationService.GetViewModel<OverviewViewModel>();
                    }

                    var t = Task.Run<ToastHelper>(async () =>
                    {
                        ToastHelper toast = null;

                        string invoiceId = args.GetParameter(Common.Constants.APP_LINK_ACTION_INVOICEPAID_ID);
                        // Any non-empty value in the valid parameter counts as a successful
                        // payment; a missing or empty value is handled as a failed one.
                        bool invoiceStatus = !string.IsNullOrEmpty(args.GetParameter(Common.Constants.APP_LINK_ACTION_INVOICEPAID_VALID));

                        LogService.Log(this, "Command", ("Common_InvoiceUrl_" + (invoiceStatus ? "Success" : "Failed")).Translate());

                        if (!string.IsNullOrEmpty(invoiceId))
                        {
                            // The continuation handles faults itself and never rethrows, so a
                            // failed SetInvoicePaid is tracked and logged without faulting the
                            // outer task, and the toast stays null.
                            await GetService<InvoiceController>().SetInvoicePaid(invoiceId, invoiceStatus).ContinueWith(ti =>
                            {
                                // IsCompleted is also true for a faulted task, so the extra
                                // IsFaulted check keeps failures out of this branch.
                                if (ti.IsCompleted && !ti.IsFaulted)
                                {
                                    if (invoiceStatus)
                                    {
                                        toast = new ToastHelper("Common_Financial_Payment_Success".Translate(), NoticeType.Success, true);
                                    }
                                    else
                                    {
                                        toast = new ToastHelper("Common_Financial_Payment_Failed".Translate(), NoticeType.Failure, true);
                                    }
                                    AppData.TrackInfo("AppData.SetInvoicePaid");
                                    LogService.Log(this, "Command", "Common_InvoiceUrl_API_Success".Translate());
                                }

                                if (ti.IsFaulted)
                                {
                                    AppData.TrackError(ti.Exception);
                                    LogService.Log(this, "Command", "Common_InvoiceUrl_API_Failed".Translate());
                                }
                            });

                        }
                        else
                        {
                            AppData.TrackInfo("AppData.SetInvoicePaid.NoInvoiceId");
                            LogService.Log(this, "Command", "Common_InvoiceUrl_NoInvoiceId".Translate());
                            
                        }

                        // The cache is cleared whether or not an id was present.
                        GetService<InvoiceController>().ClearCache(true);

                        // The toast is null when the id was missing or the API call failed, so
                        // receivers of the task must accept a null result.
                        return toast;

                    });


                    // Only faults thrown by the task body itself end up here. This continuation is
                    // not awaited.
                    t.ContinueWith(ti =>
                    {
                        if (ti.IsFaulted)
                        {
                            AppData.TrackError(ti.Exception);
                        }
                    });


                    // The detail screen takes precedence. If it is absent, the overview gets the
                    // task, unless the overview is still null after navigation.
                    if (detailModel != null)
                    {
                        detailModel.InvoicePaid(t);
                    }
                    else if (overviewModel != null)
                    {
                        overviewModel.InvoicePaid(t);
                    }

                    break;
            }
        }
    }
}
