using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using AndroidX.Fragment.App;
using Microsoft.Maui.ApplicationModel;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests
{
    /// <summary>
    /// Shows the input requests of a flow controller in a container of a chat or flow screen: the
    /// container gets the id named by <c>containerId</c>, and each requested input view model is
    /// navigated to with that name as "container_id", so its <see cref="BaseInputRequestFragment{T}"/>
    /// is placed there. Hiding the input removes the fragment and collapses the container.
    /// </summary>
    public class InputRequestHost
    {
        private readonly ViewGroup _container;
        private readonly string _containerId;
        private readonly Type _hostViewModelType;
        private IFlowController _controller;

        public InputRequestHost(ViewGroup container, string containerId, Type hostViewModelType)
        {
            _container = container;
            _containerId = containerId;
            _hostViewModelType = hostViewModelType;
            _container.Id = containerId.Id();
            _container.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Listens to <paramref name="controller"/>'s input events; an input that is already open
        /// (the screen was rebuilt) is shown at once.
        /// </summary>
        public void Attach(IFlowController controller)
        {
            Detach();
            _controller = controller;
            if (_controller == null)
                return;

            _controller.OnRequestInput -= OnRequestInput;
            _controller.OnRequestInput += OnRequestInput;
            _controller.OnHideInput -= OnHideInput;
            _controller.OnHideInput += OnHideInput;

            var open = _controller.OpenInputs?.LastOrDefault();
            if (open != null)
                Show(open);
        }

        public void Detach()
        {
            if (_controller == null)
                return;

            _controller.OnRequestInput -= OnRequestInput;
            _controller.OnHideInput -= OnHideInput;
            _controller = null;
        }

        private void OnRequestInput(object sender, BaseViewModel input)
        {
            // Flows raise this from background tasks; views change on the main thread only.
            MainThread.BeginInvokeOnMainThread(() => Show(input));
        }

        private void OnHideInput(object sender, EventArgs e)
        {
            MainThread.BeginInvokeOnMainThread(Hide);
        }

        /// <summary>
        /// Presents <paramref name="input"/> in the container through the navigation service.
        /// </summary>
        public void Show(BaseViewModel input)
        {
            if (input == null)
                return;

            try
            {
                _container.Visibility = ViewStates.Visible;
                var bundle = new MvxBundle(new Dictionary<string, string>
                {
                    { "container_id", _containerId },
                    { "viewmodel_host", _hostViewModelType?.AssemblyQualifiedName }
                });
                Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate(input, bundle);
            }
            catch (Exception error)
            {
                AppData.TrackError(error);
            }
        }

        /// <summary>
        /// Removes the input fragment shown in the container and collapses it.
        /// </summary>
        public void Hide()
        {
            try
            {
                if (_container.Context is FragmentActivity activity)
                {
                    var manager = activity.SupportFragmentManager;
                    var fragment = manager.FindFragmentById(_container.Id);
                    if (fragment != null)
                    {
                        manager.BeginTransaction().Remove(fragment).Commit();
                        manager.ExecutePendingTransactions();
                    }
                }
            }
            catch (Exception error)
            {
                AppData.TrackError(error);
            }

            _container.RemoveAllViews();
            _container.Visibility = ViewStates.Gone;
        }
    }
}
