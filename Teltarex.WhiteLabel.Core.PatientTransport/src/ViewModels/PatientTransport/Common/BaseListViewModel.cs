/*
 * Lists an insured person's transport authorizations, grouped by period, with a header that
 * explains the list. Callers pass the insured person and a pending task to LoadAuthorizations. It
 * shows skeleton rows, then either the sorted groups or an error block with a retry button that
 * calls the constructor's reload function. Subclasses decide which authorizations are shown
 * through FilterItems. Tapping an authorization opens its detail with the current insured person.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using MvvmCross.ViewModels;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.Common
{
	public abstract class BaseListViewModel : ListDetailViewModel<IListItem, PatientTransportInsured>
	{
		/// <summary>
		/// Called on every successful load before sorting, so it decides which authorizations reach
		/// the list.
		/// </summary>
		protected abstract IEnumerable<TransportAuthorization> FilterItems(List<TransportAuthorization> items);

		private Func<object, Task> ReloadFunction { get; }

		/// <summary>
		/// Skeleton rows are set up right away, so the list is never empty before the first load.
		/// </summary>
		protected BaseListViewModel(Func<object, Task> reloadFunction)
		{
			ReloadFunction = reloadFunction;

			SetSkeletonItems();
		}

		public async Task LoadAuthorizations(PatientTransportInsured selectedRelation, Task<List<TransportAuthorization>> task)
		{
			CurrentItem = selectedRelation;

			// Only update the items if the current list does not contain any commands
			if (Items?.OfType<CommandListItem>().Any() == false || HasError)
			{
				HideError();
				SetSkeletonItems();
			}

			// Both branches call HideError, so an error from ShowCanNotViewAuthorizations is
			// cleared by the next load. A null result counts as an empty list and gets the no-data
			// message.
			await task.ContinueWith(t =>
			{
				if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
				{
					SetItems(t.Result ?? new List<TransportAuthorization>());
					HideError();
				}
				else
				{
					SetErrorItems();
					HideError();
				}
			});
		}

		/// <summary>
		/// Used instead of loading: it sets the relation and shows an error view with no retry.
		/// </summary>
		public void ShowCanNotViewAuthorizations(PatientTransportInsured selectedRelation)
		{
			CurrentItem = selectedRelation;
			ShowError(new ErrorHelper(T_CanNotViewAuthorizations_Title, T_CanNotViewAuthorizations_Body, false));
		}

		/// <summary>
		/// The explanation header always comes first, followed by either the date groups or a
		/// single no-data item.
		/// </summary>
		private void SetItems(List<TransportAuthorization> authorizations)
		{
			var items = new List<IListItem>
			{
				new HtmlListItem
				{
					DisplayHtml = GenerateHtml(T_Explanation_Title, T_Explanation_Body, true, false)
				}
			};

			var authItems = GetAuthorizationItems(authorizations).ToArray();
			if (authItems.Any())
			{
				items.AddRange(authItems);
			}
			else
			{
				items.Add(new HtmlListItem
				{
					DisplayHtml = GenerateHtml(T_NoData, T_NoData_Body, true, false)
				});
			}

			Items = items.ToAppObservableCollection();
		}

		private void SetErrorItems()
		{
			var items = new List<IListItem>
			{
				new HtmlListItem
				{
					DisplayHtml = GenerateHtml(T_Error_Title, T_Error_Body, true, true)
				},
				new CommandListItem
				{
					Command = new LoaderCommand(ReloadFunction, true, GetType().FullName + "_TryAgain")
					{
						Text = T_TryAgain
					}
				}
			};

			Items = items.ToAppObservableCollection();
		}

		/// <summary>
		/// Sorts by ascending status, then by newest end date, using the start date when there is
		/// no end date, then by newest start date. GroupBy keeps the order in which keys first
		/// appear, so the group order follows that sort. For example, with equal statuses, an item
		/// starting on day 12 with no end comes before one that ended on day 10. Each group's title
		/// is its first item's DisplayPeriod.
		/// </summary>
		private IEnumerable<IListItem> GetAuthorizationItems(List<TransportAuthorization> authorizations) =>
			FilterItems(authorizations)
				.OrderBy(q => q.OrderStatus)
				.ThenByDescending(q => q.EndDate ?? q.StartDate)
				.ThenByDescending(q => q.StartDate)
				.GroupBy(q => q.GroupByPeriod)
				.Select(q => new DateListItem
				{
					Title = q.FirstOrDefault()?.DisplayPeriod,
					ListItems = q.Cast<IListItem>().ToAppObservableCollection()
				});

		private void SetSkeletonItems()
		{
			// Only replaces a list that is null, empty, or not already made of placeholders, so
			// rows that are already skeletons stay as they are.
			if (Items == null || !Items.Any() || !Items.All(q => q is ISkeletonItem))
			{
				Items = new AppObservableCollection<IListItem>
				{
					new SkeletonListTitle(),
					new SkeletonTransportAuthorization(),
					new SkeletonTransportAuthorization()
				};
			}
		}

		protected override void CreateCommands()
		{
			base.CreateCommands();

			C_ItemTapped = new Command(DoItemTapped, true, GetType().FullName + "_ItemTapped");
		}

		private void DoItemTapped(object obj)
		{
			// Taps on skeleton placeholders, or on anything that is not an authorization, do
			// nothing.
			if (!(obj is TransportAuthorization authorizationItem) || authorizationItem is ISkeletonItem)
			{
				return;
			}

			Navigate<DetailViewModel, TransportAuthorizationHelper>(new TransportAuthorizationHelper
			{
				Authorization = authorizationItem,
				Insured = CurrentItem
			});
		}

		[Zaldenia.Core.Attributes.Translate("TransportAuthorizations_List_Explanation_Title")]
		public string T_Explanation_Title { get; private set; }
		[Zaldenia.Core.Attributes.Translate("TransportAuthorizations_List_Explanation_Body")]
		public string T_Explanation_Body { get; private set; }

		[Translate("TransportAuthorizations_CanNotViewAuthorizations_Title")]
		public string T_CanNotViewAuthorizations_Title { get; private set; }
		[Translate("TransportAuthorizations_CanNotViewAuthorizations_Body")]
		public string T_CanNotViewAuthorizations_Body { get; private set; }

		[Translate("Common_Error_Title")]
		public string T_Error_Title { get; private set; }
		[Translate("Common_Error_Body")]
		public string T_Error_Body { get; private set; }

		protected override string GenerateNeedsDisplayKey()
		{
			try
			{
				var fullname = GetType().FullName;
				var subString = "ViewModels";

				// Keeps what follows "ViewModels." in the type's full name and turns dots into
				// underscores, so "X.ViewModels.A.B" gives "A_B". Any exception is logged, and the
				// method then returns null.
				return fullname?.Substring(fullname.IndexOf(subString, StringComparison.Ordinal) + subString.Length + 1).Replace(".", "_");
			}
			catch (Exception e)
			{
				AppData.TrackError(e);
				return null;
			}
		}
	}
}
