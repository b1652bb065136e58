/*
 * Search input screen for points of interest, built on the generic search input base with
 * PointOfInterestInputViewModel. Its only own work is telling the shared result list how to render
 * point-of-interest results and their skeleton placeholders.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Android.PatientTransport.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.PatientTransport.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.InputRequest
{
    [MvxFragmentPresentation]
    public class PointOfInterestInputRequestFragment : BaseSearchInputRequestFragment<PointOfInterestInputViewModel>
    {
        /// <summary>
        /// Registers the two row pairings on the base class's List, one for the skeleton
        /// placeholder and one for a real result.
        /// </summary>
        protected override void AddListSelectors()
        {
            List.AddSelector(typeof(SkeletonPointOfInterestItem), typeof(SkeletonPointOfInterest));
            List.AddSelector(typeof(PointOfInterestItem), typeof(PointOfInterest));
        }
    }
}
