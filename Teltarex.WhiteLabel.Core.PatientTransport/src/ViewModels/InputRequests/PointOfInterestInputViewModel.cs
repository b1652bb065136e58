/*
 * Lets the user search for a point of interest and pick one. The base search class calls
 * SearchItems with the typed term and uses the skeleton items while results load. On selection,
 * SetSelectedInput puts the item's description into the input. A default point given to the
 * constructor starts out already selected.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using System;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests
{
	public class PointOfInterestInputViewModel : BaseSearchInputViewModel<PointOfInterestInputViewModel, PointOfInterest>
	{
		private PatientTransportController Controller => GetService<PatientTransportController>();

		protected override string ItemTappedLog => "PoISelected";

		/// <summary>
		/// A null default leaves the view model with nothing selected and an empty input.
		/// </summary>
		public PointOfInterestInputViewModel(BaseType type, PointOfInterest defaultPointOfInterest) : base(type)
		{
			if (defaultPointOfInterest == null)
			{
				return;
			}

			SelectedItem = defaultPointOfInterest;
			HasSelectedItem = true;

			Input = defaultPointOfInterest.Description;
		}

		/// <summary>
		/// The search call goes through the patient transport controller. ContinueWith runs
		/// whatever the task's outcome. A faulted or canceled search is logged and returns null
		/// rather than throwing, so the caller must handle a null list.
		/// </summary>
		protected override async Task<List<PointOfInterest>> SearchItems(string searchTerm)
		{
			return await Controller.SearchPoi(searchTerm)
				.ContinueWith(t =>
				{
					if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
					{
						return t.Result;
					}

					AppData.TrackError(t.Exception);
					return null;
				});
		}

		/// <summary>
		/// Three placeholder rows stand in for results until the search finishes.
		/// </summary>
		protected override void SetSkeletonItems()
		{
			Sections = new AppObservableCollection<IListItem>
			{
				new SkeletonPointOfInterest(),
				new SkeletonPointOfInterest(),
				new SkeletonPointOfInterest()
			};
		}

		/// <summary>
		/// Shows the chosen item's description as the input text, the same text the constructor
		/// uses for a default.
		/// </summary>
		protected override void SetSelectedInput(PointOfInterest selectedItem)
		{
			Input = selectedItem.Description;
		}
	}
}
