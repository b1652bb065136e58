/*
 * Shows the care cost lines of the selected relation, grouped by date. Load fetches the relations
 * through RelationHolder, picks the current item and then asks CareCostController for that
 * relation's costs for the year held in Filter. ApplyFilter turns the filtered lines into list
 * rows. The same Filter object is shared with the filter screen, which receives this view model on
 * navigation. While costs load, CanSwitchRelation is false, which also disables the filter
 * command. A failed fetch empties the list and shows an error whose retry clears both caches
 * before loading again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Contracts;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Common;
using MvvmCross.Navigation;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.ViewModels.Costs
{
	[ExternalViewModel(ExternalViewModelType.CareCost)]
	[TabViewModel( 3 , false , null, TabIconName = nameof(Images.IconTabBarCosts), TabSelectedIconName = nameof(Images.IconTabBarCostsSelected))]

	public class OverviewViewModel : BaseRelationViewModel<CareCostsInsured , CareCostRelationHolder>, IHasFilterViewModel<CareCostsFilter , CareCostLine>
	{
		/// <inheritdoc />
		protected override bool RequireData => false;

		/// <inheritdoc />
		protected override bool ShowProfile => true;

		private CareCostController CareCostController => GetService<CareCostController>();

		public override bool DemoModusActive => LoginController.DemoModusActive == Teltarex.WhiteLabel.Core.DemoMode.Caretaker;

		/// <inheritdoc />
		protected override bool CanSwitchRelation
		{
			get => base.CanSwitchRelation;
			// Re-evaluating C_Filter here keeps the filter button's enabled state in step with
			// CanSwitchRelation, because CanDoFilter returns that flag.
			set
			{
				base.CanSwitchRelation = value;
				C_Filter?.CanExecute(null);
			}
		}

		public CareCostsFilter Filter { get; set; }

		public OverviewViewModel()
		{
			Filter = new CareCostsFilter();

			//Set the loading items
			SetSkeletonItems();
		}

		/// <inheritdoc />
		protected override async Task Load()
		{
			try
			{
				IsLoading = true;
				await base.Load();

				await LoadData();
			}
			finally
			{
				if(IsLoading)
				{
					IsLoading = false;
				}
			}
		}

		public bool ShowedError { get; set; }

		private async Task LoadData()
		{
			// The async continuation produces a task that wraps another task. The outer await
			// unwraps it, and the inner await waits until LoadCareCosts inside the continuation
			// has finished.
			await await RelationHolder.FetchData().ContinueWith(async t =>
			{
				if(t.IsCompleted && !t.IsFaulted)
				{
					Relations = t.Result.ToArray();

					SetCurrentItem();
					// Passing true shows skeleton rows while the first cost fetch runs.
					await LoadCareCosts(true);
				}
				else
				{
					Items = null;
					ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, GetType().FullName + "_TryAgain"){Text = T_TryAgain}));
				}

				return t;
			});
		}

		/// <inheritdoc />
		protected override async void RelationChanged()
		{
			base.RelationChanged();

			if(Filter == null)
			{
				return;
			}

			Filter.Reset();

			// Placeholders are shown only when the costs for the reset filter's relation and year
			// are not cached yet, so switching to a cached relation does not flash skeletons.
			await LoadCareCosts(!CareCostController.CareCostsExistsInCache( Filter.RelationNumber , Filter.SelectedYear ));
		}

		private async Task LoadCareCosts(bool useLoading = false)
		{
			try
			{
				// Relation switching and filtering stay blocked until the finally block below sets
				// the flag back, even when the fetch throws.
				CanSwitchRelation = false;

				if(useLoading)
				{
					//Only replace the items if the skeleton items are not shown yet
					if(Items == null || !Items.Any() || !Items.All(q => q is ISkeletonItem))
					{
						SetSkeletonItems();
					}
				}

				// The continuation runs whether the fetch succeeds, faults or is cancelled, so
				// every outcome ends in either ApplyFilter or an error view.
				await CareCostController.GetCareCosts(Filter?.RelationNumber , Filter?.SelectedYear).ContinueWith(t =>
				{
					if(t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
					{
						if(Filter != null)
						{
							Filter.CareCosts = t.Result;
						}

						//Apply the filter to restore ui
						ApplyFilter();
						HideError();
					}
					else
					{
						AppData.TrackError(t.Exception);
						// Items are nulled rather than left with skeleton or stale rows, and the
						// retry command runs DoReload.
						Items = null;
						ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, GetType().FullName + "_TryAgain"){Text = T_TryAgain}));
					}
				});
			}
			finally
			{
				CanSwitchRelation = true;
			}
		}

		public void ApplyFilter()
		{
			// Lines are grouped by calendar day. For example, three lines on two dates give two
			// DateListItem groups, each titled with its first line's DisplayDate.
			var items = Filter?.GetLines().GroupBy(q => q.Date.Date).Select(q =>
			{
				return new DateListItem()
				{
					Title = q.FirstOrDefault()?.DisplayDate, ListItems = q.Cast<IListItem>().ToAppObservableCollection()
				};
			}).Cast<IListItem>().ToList();

			items = items ?? new List<IListItem>();
			
			if(items.Any())
			{
				// The restriction notice is put above real rows only. An empty list gets the
				// no-data HTML instead, whose text already reflects MayViewAll through
				// DisplayNoDataBody.
				if(Filter?.CareCosts is { MayViewAll:false })
				{
					items.Insert(0 , new SecondaryNoticeHelper(T_MayNotViewAllNotice_Title , T_MayNotViewAllNotice));
				}
			}

			if(!items.Any())
			{
				items.Add(new HtmlListItem(){DisplayHtml = DisplayNoData});
			}

			Items = items.ToAppObservableCollection();

			UpdateFilterButtons();
		}
		

		private void SetSkeletonItems()
		{
			var items = new AppObservableCollection<IListItem>();

			items.Add(new SkeletonListTitle());
			items.Add(new SkeletonCareCostLine());
			items.Add(new SkeletonCareCostLine());
			items.Add(new SkeletonCareCostLine());

			Items = items;
		}
		
		public string T_Filter { get; private set; }
		public string T_FilterWithResults { get; private set; }
		public string  	T_NoData_Body_Previous { get; private set; }

		public string T_MayNotViewAll { get; set; }
		public string T_MayNotViewAll_Title { get; private set; }
		public string T_MayNotViewAllNotice { get; set; }
		public string T_MayNotViewAllNotice_Title { get; private set; }


		public string DisplayNoDataTitle => Filter?.CareCosts is { MayViewAll:false } ? T_MayNotViewAll_Title : base.T_NoData;
		/// <summary>
		/// Checks run in order: restricted viewing first, then a past year, where the selected year
		/// is formatted into T_NoData_Body_Previous, and otherwise the default body text.
		/// </summary>
		public string DisplayNoDataBody =>
			Filter?.CareCosts is { MayViewAll: false } ? T_MayNotViewAll :
			Filter?.IsCurrentYear == false ? string.Format( T_NoData_Body_Previous, Filter.SelectedYear) : base.T_NoData_Body  ;

		public string DisplayNoData => GenerateHtml(DisplayNoDataTitle, DisplayNoDataBody );

		/// <summary>
		/// A non-default filter shows its result count. For example, 5 matching lines give
		/// T_FilterWithResults formatted with 5.
		/// </summary>
		public string DisplayFilter => Filter != null && !Filter.IsDefault ? string.Format(T_FilterWithResults , Filter?.GetLines().Count()) : T_Filter;
		

		private void UpdateFilterButtons()
		{
			SetClearFilter();
			
			if(C_Filter == null)
			{
				return;
			}

			C_Filter.Text = DisplayFilter;
		}



		private void SetClearFilter()
		{
			if(Filter == null)
			{
				return;
			}

			// The clear command is created or removed only when the default state changes, so the
			// property change is raised only on that transition.
			if(C_ClearFilter == null && !Filter.IsDefault)
			{
				C_ClearFilter = new Command(DoClearFilter, true, GetType().FullName + "_ClearFilter"){Icon = Images.IconTrashcan};
			}
			else if(C_ClearFilter != null && Filter.IsDefault)
			{
				C_ClearFilter = null;
			}
		}

		/// <inheritdoc />
		protected override void CreateCommands()
		{
			base.CreateCommands();

			C_ItemTapped = new Command(DoItemTapped, true, GetType().FullName + "_ItemTapped");

			C_Filter = new Command(CanDoFilter, DoFilter, true, GetType().FullName + "_Filter"){Text = DisplayFilter};
		}

		private async Task DoReload(object arg)
		{
			// Both caches are cleared so LoadData fetches relations and costs again instead of
			// reusing the data that failed.
			CareCostController.ClearCache();
			RelationHolder.ClearCache();
			await LoadData();
		}

		private async void DoClearFilter(object obj)
		{
			if(Filter == null)
			{
				return;
			}

			Filter.Reset();
			// Like RelationChanged, skeletons appear only when the reset filter's data is not
			// cached.
			await LoadCareCosts(!CareCostController.CareCostsExistsInCache( Filter.RelationNumber , Filter.SelectedYear ));
		}

		public ZaldeniaCommand C_Filter { get; private set; }
		public ZaldeniaCommand C_ClearFilter
		{
			get => _cClearFilter;
			set
			{
				_cClearFilter = value;
				RaisePropertyChanged(nameof(C_ClearFilter));
			}
		}

		private bool CanDoFilter(object arg)
		{
			return CanSwitchRelation;
		}
		private void DoFilter(object obj)
		{
			// The filter screen gets this instance, so its changes act on the shared Filter.
			Navigate<FilterViewModel , OverviewViewModel>(this);
		}

		private void DoItemTapped(object obj)
		{
			var careCostLine = obj as CareCostLine;

			//Don't handle taps on skeleton items
			if(careCostLine == null || careCostLine is ISkeletonItem)
			{
				return;
			}

			if(Filter == null)
			{
				return;
			}

			// The detail screen gets the relation, year and line key it needs to look up this
			// line.
			Navigate<DetailViewModel , CareCostHelper>(new CareCostHelper(){Name = CurrentItem?.Name , Title = careCostLine.CareType , RelationNumber = Filter?.RelationNumber , Year = Filter?.SelectedYear , Key = careCostLine.Key});

		}
		private ZaldeniaCommand _cClearFilter;
	}
}
