using System.Reflection;
using MvvmCross.Navigation;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using Zaldenia.Core.Attributes;

namespace Zaldenia.Core.Services
{
    /// <summary>
    /// Navigation as the app sees it: the MvvmCross navigation plus the stack of open view models
    /// (top-most first) and the open tabs, so code can find, close or re-open what is shown.
    /// </summary>
    public interface IZaldeniaNavigationService
    {
        /// <summary>The open pages and dialogs, top-most first (tabs are in <see cref="TabList"/>).</summary>
        IReadOnlyList<IMvxViewModel> Stack { get; }

        /// <summary>The open tab view models, in the order they were opened.</summary>
        IReadOnlyList<IMvxViewModel> TabList { get; }

        Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel;
        Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>;
        Task<bool> Navigate(IMvxViewModel viewModel);
        Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param);
        Task<bool> Navigate(Type viewModelType);
        Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param);

        Task<bool> Close(IMvxViewModel viewModel);
        Task<bool> Close<TViewModel>() where TViewModel : IMvxViewModel;

        TViewModel GetViewModel<TViewModel>();
        IMvxViewModel GetViewModel(Type viewModelType);
        IEnumerable<TViewModel> GetViewModels<TViewModel>();

        Task<bool> ChangePresentation(MvxPresentationHint hint);

        /// <summary>Closes everything open, then runs <paramref name="continueWith"/> (usually the next navigation).</summary>
        Task ClearStackAndContinueWith(Func<Task> continueWith);

        /// <summary>Forgets a view model whose view went away without a Close (back button, finish).</summary>
        void Remove(IMvxViewModel viewModel);
    }

    /// <summary>
    /// Also the MvvmCross navigation itself, for callers that use it in that form (a cast to
    /// IMvxNavigationService); those calls go straight to the MvvmCross navigation.
    /// </summary>
    public class ZaldeniaNavigationService : IZaldeniaNavigationService, IMvxNavigationService
    {
        private readonly object _sync = new();
        private readonly List<IMvxViewModel> _stack = new();
        private readonly List<IMvxViewModel> _tabs = new();
        // Android shows an open view model again in a new activity on top; closing that one leaves the first.
        private readonly List<IMvxViewModel> _reshown = new();
        private IMvxNavigationService _navigation;

        public ZaldeniaNavigationService() : this(null)
        {
        }

        public ZaldeniaNavigationService(IMvxNavigationService navigation)
        {
            if (navigation != null)
                Attach(navigation);
        }

        private IMvxNavigationService Navigation
        {
            get
            {
                if (_navigation == null)
                    Attach(global::MvvmCross.Mvx.IoCProvider.Resolve<IMvxNavigationService>());
                return _navigation;
            }
        }

        private void Attach(IMvxNavigationService navigation)
        {
            _navigation = navigation;
            // Added when the navigation starts, so the view model is on the stack while its view
            // is created; a cancelled navigation takes it off again.
            _navigation.WillNavigate += OnWillNavigate;
            _navigation.DidNavigate += OnDidNavigate;
            _navigation.DidClose += OnDidClose;
        }

        // View models whose navigation runs: one that closes itself before its navigation ends (a
        // screen whose load fails at once) is not put back on the stack when the navigation ends.
        private readonly HashSet<IMvxViewModel> _navigating = new();

        private void OnWillNavigate(object sender, IMvxNavigateEventArgs e)
        {
            lock (_sync)
                if (e.ViewModel != null)
                    _navigating.Add(e.ViewModel);
            Track(e);
        }

        private void OnDidNavigate(object sender, IMvxNavigateEventArgs e)
        {
            lock (_sync)
                if (e.ViewModel != null && !_navigating.Remove(e.ViewModel))
                    return;
            Track(e);
        }

        public IReadOnlyList<IMvxViewModel> Stack
        {
            get
            {
                lock (_sync)
                    return _stack.ToArray();
            }
        }

        public IReadOnlyList<IMvxViewModel> TabList
        {
            get
            {
                lock (_sync)
                    return _tabs.ToArray();
            }
        }

        private void Track(IMvxNavigateEventArgs e)
        {
            if (e.ViewModel == null)
                return;
            if (e.Cancel)
            {
                Remove(e.ViewModel);
                return;
            }

            var tab = e.ViewModel.GetType().GetCustomAttribute<TabViewModelAttribute>();
            lock (_sync)
            {
                if (tab != null)
                {
                    if (!_tabs.Contains(e.ViewModel))
                        _tabs.Add(e.ViewModel);
                    return;
                }
                _stack.Remove(e.ViewModel);
                _stack.Insert(0, e.ViewModel);
            }
        }

        private void OnDidClose(object sender, IMvxNavigateEventArgs e) => Remove(e.ViewModel);

        public void Remove(IMvxViewModel viewModel)
        {
            if (viewModel == null)
                return;
            lock (_sync)
            {
                _stack.Remove(viewModel);
                _tabs.Remove(viewModel);
                _navigating.Remove(viewModel);
            }
        }

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel
            => Navigation.Navigate<TViewModel>(presentationBundle, cancellationToken);

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>
            => Navigation.Navigate<TViewModel, TParameter>(param);

        public Task<bool> Navigate(IMvxViewModel viewModel)
        {
            lock (_sync)
                if (viewModel != null && _stack.Contains(viewModel))
                {
                    _reshown.Add(viewModel);
                    return Task.FromResult(true);
                }
            return Navigation.Navigate(viewModel);
        }

        public Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param) => Navigation.Navigate(viewModel, param);

        public Task<bool> Navigate(Type viewModelType) => Navigation.Navigate(viewModelType);

        /// <summary>
        /// Opens <paramref name="viewModelType"/> with a parameter; the parameter goes to the view
        /// model's Prepare for the parameter's runtime type.
        /// </summary>
        public Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param) => Navigation.Navigate(viewModelType, param);

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            if (viewModel == null)
                return Task.FromResult(false);
            lock (_sync)
                if (_reshown.Remove(viewModel))
                    return Task.FromResult(true);
            return Navigation.Close(viewModel);
        }

        public async Task<bool> Close<TViewModel>() where TViewModel : IMvxViewModel
        {
            var closed = false;
            // The stack's root (the main screen, last: the stack is top first) stays: closing it
            // closes back to it, all opened over it from the top down. A root shown again only drops
            // that copy, as Close does.
            var stack = Stack;
            if (stack.Count > 0 && stack[^1] is TViewModel root)
            {
                lock (_sync)
                    if (_reshown.Remove(root))
                        return true;
                foreach (var viewModel in stack.Take(stack.Count - 1))
                    closed |= await Close(viewModel).ConfigureAwait(false);
                return closed;
            }
            foreach (var viewModel in Stack.Concat(TabList).OfType<TViewModel>().ToArray())
                closed |= await Close(viewModel).ConfigureAwait(false);
            return closed;
        }

        public TViewModel GetViewModel<TViewModel>() => Stack.Concat(TabList).OfType<TViewModel>().FirstOrDefault();

        public IMvxViewModel GetViewModel(Type viewModelType)
        {
            if (viewModelType == null)
                return null;
            return Stack.Concat(TabList).FirstOrDefault(viewModelType.IsInstanceOfType);
        }

        public IEnumerable<TViewModel> GetViewModels<TViewModel>() => Stack.Concat(TabList).OfType<TViewModel>().ToArray();

        public Task<bool> ChangePresentation(MvxPresentationHint hint) => Navigation.ChangePresentation(hint);

        event EventHandler<IMvxNavigateEventArgs> IMvxNavigationService.WillNavigate { add => Navigation.WillNavigate += value; remove => Navigation.WillNavigate -= value; }
        event EventHandler<IMvxNavigateEventArgs> IMvxNavigationService.DidNavigate { add => Navigation.DidNavigate += value; remove => Navigation.DidNavigate -= value; }
        event EventHandler<IMvxNavigateEventArgs> IMvxNavigationService.WillClose { add => Navigation.WillClose += value; remove => Navigation.WillClose -= value; }
        event EventHandler<IMvxNavigateEventArgs> IMvxNavigationService.DidClose { add => Navigation.DidClose += value; remove => Navigation.DidClose -= value; }
        event EventHandler<ChangePresentationEventArgs> IMvxNavigationService.WillChangePresentation { add => Navigation.WillChangePresentation += value; remove => Navigation.WillChangePresentation -= value; }
        event EventHandler<ChangePresentationEventArgs> IMvxNavigationService.DidChangePresentation { add => Navigation.DidChangePresentation += value; remove => Navigation.DidChangePresentation -= value; }
        Task<bool> IMvxNavigationService.Navigate(IMvxViewModel viewModel, IMvxBundle presentationBundle, CancellationToken cancellationToken) => Navigation.Navigate(viewModel, presentationBundle, cancellationToken);
        Task<bool> IMvxNavigationService.Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle, CancellationToken cancellationToken) => Navigation.Navigate(viewModel, param, presentationBundle, cancellationToken);
        Task<bool> IMvxNavigationService.Navigate(Type viewModelType, IMvxBundle presentationBundle, CancellationToken cancellationToken) => Navigation.Navigate(viewModelType, presentationBundle, cancellationToken);
        Task<bool> IMvxNavigationService.Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle, CancellationToken cancellationToken) => Navigation.Navigate(viewModelType, param, presentationBundle, cancellationToken);
        Task<bool> IMvxNavigationService.Navigate<TViewModel>(IMvxBundle presentationBundle, CancellationToken cancellationToken) => Navigation.Navigate<TViewModel>(presentationBundle, cancellationToken);
        Task<bool> IMvxNavigationService.Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle, CancellationToken cancellationToken) => Navigation.Navigate<TViewModel, TParameter>(param, presentationBundle, cancellationToken);
        Task<bool> IMvxNavigationService.ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken) => Navigation.ChangePresentation(hint, cancellationToken);
        Task<bool> IMvxNavigationService.Close(IMvxViewModel viewModel, CancellationToken cancellationToken) => Navigation.Close(viewModel, cancellationToken);

        public async Task ClearStackAndContinueWith(Func<Task> continueWith)
        {
            foreach (var viewModel in Stack.Concat(TabList).ToArray())
            {
                await Close(viewModel).ConfigureAwait(false);
                Remove(viewModel);
            }

            if (continueWith != null)
                await continueWith().ConfigureAwait(false);
        }
    }
}
