
namespace Zaldenia.Core.ViewModels
{
    /// <summary>
    /// The first screen: loads the modules, then the data, then navigates on. A failure in either
    /// step goes to <see cref="OnLoadFailed"/> and no navigation happens.
    /// </summary>
    public abstract class SplashViewModel : ViewModel
    {
        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;
            private set
            {
                _isLoading = value;
                RaisePropertyChanged(nameof(IsLoading));
            }
        }

        /// <summary>The error that stopped the start, if any.</summary>
        public Exception LoadError { get; private set; }

        public override async Task Initialize()
        {
            await base.Initialize();

            IsLoading = true;
            try
            {
                await LoadModules();
                await DoLoadData();
            }
            catch (Exception e)
            {
                IsLoading = false;
                OnLoadFailed(e);
                return;
            }

            IsLoading = false;
            DoNavigate();
        }

        /// <summary>
        /// Loads the app's modules (core ones first, then the platform's) through the application.
        /// </summary>
        protected virtual Task LoadModules()
        {
            return global::MvvmCross.Mvx.IoCProvider.TryResolve<IZaldeniaApplication>(out var application) && application is IModuleLoader loader
                ? loader.LoadModules()
                : Task.WhenAll(Modules.GetPendingTasks());
        }

        /// <summary>
        /// Loads what the app shows first; the base waits for the work the modules left running.
        /// </summary>
        protected virtual Task DoLoadData() => Task.WhenAll(Modules.GetPendingTasks());

        protected virtual void OnLoadFailed(Exception e)
        {
            LoadError = e;
            DiResolver.LogService.Log(this, nameof(SplashViewModel), e.ToString(), BL.LogType.Debug);
        }

        /// <summary>Navigates to the first real page once everything is loaded.</summary>
        protected abstract void DoNavigate();
    }

    /// <summary>
    /// Starts the module loading of the application (once; later calls get the same task).
    /// </summary>
    public interface IModuleLoader
    {
        Task LoadModules();
    }
}
