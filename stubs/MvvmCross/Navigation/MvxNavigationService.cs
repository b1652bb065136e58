// Stand-in for MvvmCross (not served here): a working navigation service over the IoC provider and a presenter.
using System.Reflection;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    /// <summary>
    /// Navigating builds the view model (IoC construction, so constructor arguments are resolved), calls
    /// Prepare() and Prepare(parameter), starts Initialize() (kept in InitializeTask) and asks the
    /// presenter, resolved from the IoC provider, to show its view. Without a presenter the view model
    /// is still made and prepared, and the call returns false.
    /// </summary>
    public class MvxNavigationService : IMvxNavigationService
    {
        public event EventHandler<IMvxNavigateEventArgs> WillNavigate;
        public event EventHandler<IMvxNavigateEventArgs> DidNavigate;
        public event EventHandler<IMvxNavigateEventArgs> WillClose;
        public event EventHandler<IMvxNavigateEventArgs> DidClose;
        public event EventHandler<ChangePresentationEventArgs> WillChangePresentation;
        public event EventHandler<ChangePresentationEventArgs> DidChangePresentation;

        /// <summary>The presenter; when not set, the one registered in the IoC provider.</summary>
        public IMvxViewPresenter ViewPresenter
        {
            get => _viewPresenter ?? (Mvx.IoCProvider.TryResolve<IMvxViewPresenter>(out var presenter) ? presenter : null);
            set => _viewPresenter = value;
        }

        private IMvxViewPresenter _viewPresenter;

        /// <summary>Makes a view model of the given type, its constructor arguments taken from the IoC provider.</summary>
        protected virtual IMvxViewModel LoadViewModel(Type viewModelType)
        {
            if (viewModelType == null) throw new ArgumentNullException(nameof(viewModelType));
            if (!typeof(IMvxViewModel).IsAssignableFrom(viewModelType))
                throw new ArgumentException($"{viewModelType.FullName} is not a view model", nameof(viewModelType));
            return (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
        }

        /// <summary>Hands a parameter to the Prepare(T) whose T takes it (a view model may take several).</summary>
        protected virtual void PrepareWithParameter<TParameter>(IMvxViewModel viewModel, TParameter param)
        {
            if (viewModel is IMvxViewModel<TParameter> typed)
            {
                typed.Prepare(param);
                return;
            }

            var valueType = param?.GetType() ?? typeof(TParameter);
            var prepare = viewModel.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxViewModel<>))
                .Select(i => i.GetGenericArguments()[0])
                .Where(t => param == null ? !t.IsValueType || Nullable.GetUnderlyingType(t) != null : t.IsAssignableFrom(valueType))
                .Select(t => typeof(IMvxViewModel<>).MakeGenericType(t).GetMethod(nameof(IMvxViewModel<object>.Prepare)))
                .FirstOrDefault();
            if (prepare == null)
                throw new ArgumentException($"{viewModel.GetType().FullName} takes no parameter of type {valueType.FullName}");
            prepare.Invoke(viewModel, new object[] { param });
        }

        private async Task<bool> Show(IMvxViewModel viewModel, IMvxBundle presentationBundle, Action prepare, CancellationToken cancellationToken)
        {
            var args = new MvxNavigateEventArgs(viewModel, NavigationMode.Show);
            WillNavigate?.Invoke(this, args);
            if (args.Cancel || cancellationToken.IsCancellationRequested)
                return false;

            viewModel.Prepare();
            prepare?.Invoke();
            viewModel.InitializeTask = RunInitialize(viewModel);

            var presenter = ViewPresenter;
            var shown = presenter != null && await OnMainThread(() => presenter.Show(new MvxViewModelInstanceRequest(viewModel)
            {
                PresentationValues = presentationBundle?.Data
            }));

            DidNavigate?.Invoke(this, args);
            return shown;
        }

        // As MvvmCross's view dispatcher does, the presenter runs on the UI thread whichever thread navigates,
        // so a view model that navigates from a background task never changes views beside the UI thread.
        private static async Task<bool> OnMainThread(Func<Task<bool>> present)
        {
            var result = false;
            await MvvmCross.Base.MvxMainThread.Dispatcher.ExecuteOnMainThreadAsync(async () => result = await present(), false);
            return result;
        }

        private static Task RunInitialize(IMvxViewModel viewModel)
        {
            // Like MvvmCross, Initialize starts here and the view is shown while it still runs; a
            // failure is kept on InitializeTask instead of breaking the navigation.
            try
            {
                var task = viewModel.Initialize() ?? Task.CompletedTask;
                task.ContinueWith(t => System.Diagnostics.Trace.WriteLine($"Initialize of {viewModel.GetType().Name} failed: {t.Exception?.GetBaseException()}"),
                    TaskContinuationOptions.OnlyOnFaulted);
                return task;
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine($"Initialize of {viewModel.GetType().Name} failed: {e}");
                return Task.FromException(e);
            }
        }

        public virtual Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) =>
            Show(viewModel, presentationBundle, null, cancellationToken);

        public virtual Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) =>
            Show(viewModel, presentationBundle, () => viewModel.Prepare(param), cancellationToken);

        public virtual Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) =>
            Navigate(LoadViewModel(viewModelType), presentationBundle, cancellationToken);

        public virtual Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
        {
            var viewModel = LoadViewModel(viewModelType);
            return Show(viewModel, presentationBundle, () => PrepareWithParameter(viewModel, param), cancellationToken);
        }

        public virtual Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel =>
            Navigate(typeof(TViewModel), presentationBundle, cancellationToken);

        public virtual Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter> =>
            Navigate((IMvxViewModel<TParameter>)LoadViewModel(typeof(TViewModel)), param, presentationBundle, cancellationToken);

        public virtual async Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default)
        {
            if (hint == null) throw new ArgumentNullException(nameof(hint));
            var args = new ChangePresentationEventArgs(hint);
            WillChangePresentation?.Invoke(this, args);
            if (args.Cancel || cancellationToken.IsCancellationRequested)
                return false;

            var presenter = ViewPresenter;
            var result = presenter != null && await OnMainThread(() => presenter.ChangePresentation(hint));
            args.Result = result;
            DidChangePresentation?.Invoke(this, args);
            return result;
        }

        public virtual async Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
        {
            if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));
            var args = new MvxNavigateEventArgs(viewModel, NavigationMode.Close);
            WillClose?.Invoke(this, args);
            if (args.Cancel || cancellationToken.IsCancellationRequested)
                return false;

            var presenter = ViewPresenter;
            var closed = presenter != null && await OnMainThread(() => presenter.Close(viewModel));
            DidClose?.Invoke(this, args);
            return closed;
        }
    }
}
