/*
 * Loads the care-cost insured persons once and hands the same pending or finished task to every
 * caller until the cache is cleared. After a load, the first entry becomes the selected relation
 * if none is chosen yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core.Holders
{
	public class CareCostRelationHolder : BaseRelationHolder<CareCostsInsured>
	{
		private Task<IEnumerable<CareCostsInsured>> CareCostsInsuredTask { get; set; }

		public override Task<IEnumerable<CareCostsInsured>> FetchData()
		{
			if(!GetService<IZaldeniaApplication>().HasData)
			{
				// The error comes back as a faulted task instead of being thrown, so callers see
				// it when they await.
				return Task.FromException<IEnumerable<CareCostsInsured>>(new NoUppTokenException("UppToken needs to be set before getting data"));
			}

			// A faulted or canceled task is not reused, so the next call sends the request again.
			if(CareCostsInsuredTask != null && !CareCostsInsuredTask.IsFaulted && !CareCostsInsuredTask.IsCanceled)
			{
				return CareCostsInsuredTask;
			}

			return CareCostsInsuredTask = GetService<CareCostController>().GetCareCostsInsured<CareCostsInsured<CareCostRelationHolder>>().ContinueWith<IEnumerable<CareCostsInsured>>(t =>
			{
				if(t.IsFaulted)
				{
					throw t.Exception ?? new Exception("Could not load CareCostsInsured");
				}

				// An existing selection is kept across reloads.
				if(SelectedRelation == null)
				{
					SelectedRelation = t.Result.FirstOrDefault();
				}

				return t.Result.Cast<CareCostsInsured>();
			});
		}

		public override void ClearCache()
		{
			base.ClearCache();
			// Dropping the cached task makes the next FetchData call the controller again.
			CareCostsInsuredTask = null;
		}

	}
}
