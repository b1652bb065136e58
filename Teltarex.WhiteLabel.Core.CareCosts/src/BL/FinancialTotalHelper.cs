/*
 * Builds one row of a financial summary list, either a combined "total not paid" row for several
 * invoices or a row for a single invoice. Each constructor fixes the status, amount, iDEAL
 * visibility and the invoice codes to pay, then calls Init. Init sets translations before creating
 * commands, because the command texts are read from the T_ properties. The iDEAL command sends the
 * collected codes to InvoiceController for a payment URL and opens it through a leave-app prompt.
 * On a failed request it clears the invoice cache and shows an error toast.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Services;
using Zaldenia.Core.Services.Contracts;
using Zaldenia.Core.UI;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.BL
{
	public class FinancialTotalHelper : IListItem, ITranslatable
	{
		/// <summary>
		/// These services are resolved from the MvvmCross container on every access rather than
		/// stored in fields.
		/// </summary>
		private IAppController AppController => Mvx.IoCProvider.Resolve<IAppController>();
		private IZaldeniaNavigationService NavigationService => Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>();
		private InvoiceController InvoiceController => Mvx.IoCProvider.Resolve<InvoiceController>();

		private Invoice? Invoice { get; }
		private string[]? InvoiceCodes { get; }
		private AppViewModel ViewModel { get; }
		public FinancialTotalStatus Status { get; }
		public string? Subtitle { get; set; }
		public string Amount { get; }
		public bool ShowIdeal { get; }
		private bool IdealAvailable { get; }

		public string Title
		{
			get
			{
				switch (this.Status)
				{
					case FinancialTotalStatus.TotalNotPaid:
						return this.T_TotalNotPaid;
					case FinancialTotalStatus.NotPaid:
						return this.T_NotPaid;
					case FinancialTotalStatus.Paid:
						return this.T_Paid;
					case FinancialTotalStatus.Refunded:
						return this.T_Refunded;
					default:
						return string.Empty;
				}
			}
		}

		public bool ShowSubtitle => !string.IsNullOrWhiteSpace(this.Subtitle);

		public Zaldenia.Core.UI.ZaldeniaColor BackgroundColor
		{
			get
			{
				switch (this.Status)
				{
					case FinancialTotalStatus.TotalNotPaid:
					case FinancialTotalStatus.NotPaid:
						return Colors.PrimaryLight;
					case FinancialTotalStatus.Paid:
					case FinancialTotalStatus.Refunded:
					default:
						return Colors.FinancialSuccessBackground;
				}
			}
		}

		public ZaldeniaImage? Icon
		{
			get
			{
				if (this.Status == FinancialTotalStatus.Refunded || this.Status == FinancialTotalStatus.Paid)
				{
					return Images.IconInvoiceSuccess;
				}

				return default;
			}
		}

		public FinancialTotalHelper(AppViewModel viewModel, List<Invoice> invoices, bool iDealAvailable, string amount)
		{
			this.ViewModel = viewModel;

			this.Status = FinancialTotalStatus.TotalNotPaid;
			this.Amount = amount;

			// Every invoice must allow iDEAL. For an empty list All returns true, so ShowIdeal
			// then equals iDealAvailable.
			this.ShowIdeal = iDealAvailable && invoices.All(q => q.IdealAllowed);

			this.IdealAvailable = iDealAvailable;

			if (this.ShowIdeal)
			{
				// Only unpaid, iDEAL-allowed invoices with a non-blank code are paid. For example,
				// with three invoices of which one is already paid, at most two codes result. When
				// ShowIdeal is false, InvoiceCodes stays null.
				this.InvoiceCodes = invoices.Where(q => q.Status == InvoiceStatus.NotPaid && q.IdealAllowed)
										 .Where(q => !string.IsNullOrWhiteSpace(q.InvoiceCode))
										 .Select(q => q.InvoiceCode)
										 .ToArray();
			}

			this.Init();
		}

		public FinancialTotalHelper(AppViewModel viewModel, Invoice invoice, bool iDealAvailable)
		{
			this.ViewModel = viewModel;
			this.Invoice = invoice;

			this.Status = invoice.GetTotalStatus();
			// Unpaid invoices show the open remainder, and all others show the full amount.
			this.Amount = invoice.Status == InvoiceStatus.NotPaid ? invoice.AmountOpen : invoice.Amount;

			this.ShowIdeal = iDealAvailable && invoice.Status == InvoiceStatus.NotPaid && invoice.IdealAllowed;

			this.IdealAvailable = iDealAvailable;

			// With a blank invoice code the iDEAL button is still created, but DoIdealPayment
			// returns without doing anything because InvoiceCodes is null.
			if (this.ShowIdeal && !string.IsNullOrWhiteSpace(invoice.InvoiceCode))
			{
				this.InvoiceCodes = new[] { invoice.InvoiceCode };
			}

			this.Init();
		}

		private void Init()
		{
			this.SetTranslations();
			this.CreateCommands();
		}

		public LoaderCommand? C_IdealPayment { get; set; }

		public Zaldenia.Core.Commands.ZaldeniaCommand? C_OpenPaymentOptions { get; set; }

		private void CreateCommands()
		{
			if (this.ShowIdeal)
			{
				// Premium invoices get the "in advance" text. The multi-invoice constructor leaves
				// Invoice null, so its row always gets the plain iDEAL text.
				this.C_IdealPayment = new LoaderCommand(this.DoIdealPayment, true, this.GetType().FullName + "_IdealPayment")
				{
					Text = this.Invoice?.Category == InvoiceCategory.Premium ? this.T_PayWithIdealInAdvance : this.T_PayWithIdeal,
					Icon = Images.IconIdeal
				};
			}
			else
			{
				this.C_IdealPayment = null;
			}

			// The payment options button exists only for the two unpaid statuses. Paid and
			// refunded rows get null.
			if (this.Status == FinancialTotalStatus.NotPaid || this.Status == FinancialTotalStatus.TotalNotPaid)
			{
				this.C_OpenPaymentOptions = new Command(this.DoOpenPaymentOptions, true, this.GetType().FullName + "_OpenPaymentOptions")
				{
					Text = this.T_ShowPaymentOptions
				};
			}
			else
			{
				this.C_OpenPaymentOptions = null;
			}
		}

		private void DoOpenPaymentOptions(object? obj)
		{
			this.NavigationService.Navigate<PaymentOptionsViewModel>();
		}

		private async Task DoIdealPayment(object? obj)
		{
			if (this.InvoiceCodes == null || !this.InvoiceCodes.Any())
			{
				return;
			}

			// ContinueWith runs whatever the outcome, so success, fault and cancellation are all
			// told apart inside the continuation by checking the task status.
			await this.InvoiceController.GetInvoicePayment(this.InvoiceCodes).ContinueWith(t =>
			{
				if (t.Status == TaskStatus.RanToCompletion && !string.IsNullOrWhiteSpace(t.Result))
				{
					if (this.C_IdealPayment != null)
					{
						// The loading state is reset before the prompt opens, and only on a
						// successful URL.
						this.C_IdealPayment.IsLoading = false;
						this.C_IdealPayment.CanExecute(null);
					}

					this.AppController.OpenLeaveAppPrompt(t.Result!, new LeaveAppOptions
					{
						Callback = (opened) =>
						{
							// Whether the external page was opened decides the argument to
							// ClearCache, which is the negation of opened.
							this.InvoiceController.ClearCache(!opened);
						}
					});
				}
				else
				{
					// A request that completes with a blank URL falls through here and does
					// nothing, so no toast is shown.
					if (t.IsFaulted || t.IsCanceled)
					{
						AppData.TrackError(t.Exception!);
						this.InvoiceController.ClearCache(true);
						this.ViewModel.ShowToast(new ToastHelper(this.T_PaymentUrl_Failed, NoticeType.Error, true));
					}
				}
			});

		}

		[Translate("Financial_Total_Total_NotPaid")]
		public string? T_TotalNotPaid { get; private set; }

		[Translate("Financial_Total_NotPaid")]
		public string? T_NotPaid { get; private set; }

		[Translate("Financial_Total_Paid")]
		public string? T_Paid { get; private set; }

		[Translate("Financial_Total_Refunded")]
		public string? T_Refunded { get; private set; }

		[Translate("Financial_Total_PayWithIdeal")]
		public string? T_PayWithIdeal { get; private set; }

		[Translate("Financial_Total_PayWithIdealInAdvance")]
		public string? T_PayWithIdealInAdvance { get; private set; }

		[Translate("Financial_Total_ShowPaymentOptions")]
		public string? T_ShowPaymentOptions { get; private set; }

		[Translate("Financial_Total_IdealNotAvailable")]
		public string? T_IdealNotAvailable { get; private set; }

		[Translate("Common_Financial_PaymentUrl_Failed")]
		public string? T_PaymentUrl_Failed { get; private set; }

		public string? DisplayNoIdeal
		{
			get
			{
				// Stays empty while iDEAL is available. Otherwise it shows the "not available"
				// text.
				return this.IdealAvailable ? string.Empty : this.T_IdealNotAvailable;
			}
		}

		/// <summary>
		/// The amount string serves as the list identity, so two rows with equal amounts share an
		/// Id.
		/// </summary>
		public string Id => this.Amount;
	}
}
