/*
 * Lets each input-request fragment choose its presentation from values carried in the navigation
 * request rather than from a fixed attribute. PresentationAttribute reads the container, host view
 * model and host fragment entries, turns the two host names into Types, and returns a fragment
 * presentation that is never added to the back stack.
 */
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Base.Mvx.Lifecycle;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;
using System;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests
{
    public class BaseInputRequestFragment<T> : BaseFragment<T>, IMvxOverridePresentationAttribute where T : BaseViewModel
    {
        public MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request)
        {
            // A missing request, missing values or missing key gives an empty container id; the
            // same check leaves either host null.
            var containerId = request?.PresentationValues?.ContainsKey("container_id") == true ? request.PresentationValues["container_id"] : string.Empty;
            var viewModelHost = request?.PresentationValues?.ContainsKey("viewmodel_host") == true ? GetTypeFromString(request.PresentationValues["viewmodel_host"]) : null;
            var fragmentHost = request?.PresentationValues?.ContainsKey("fragment_host") == true ? GetTypeFromString(request.PresentationValues["fragment_host"]) : null;

            return new MvxFragmentPresentationAttribute()
            {
                FragmentContentId = containerId.Id(),
                ActivityHostViewModelType = viewModelHost,
                FragmentHostViewType = fragmentHost,
                AddToBackStack = false
            };
        }

        private Type GetTypeFromString(string type)
        {
            // An unresolvable name makes Type.GetType return null; a null name throws, is tracked
            // and also ends as null.
            try
            {
                return Type.GetType(type);
            }
            catch (Exception error)
            {
                AppData.TrackError(error);
                return null;
            }
        }
    }
}
