// Stand-in for MvvmCross (not served here): the view-model contracts the navigation service and views drive.
namespace MvvmCross.ViewModels
{
    /// <summary>A view model with the lifecycle calls the views and the navigation service make.</summary>
    public interface IMvxViewModel
    {
        void ViewCreated();
        void ViewAppearing();
        void ViewAppeared();
        void ViewDisappearing();
        void ViewDisappeared();
        void ViewDestroy(bool viewFinishing = true);

        void Prepare();
        Task Initialize();

        /// <summary>The running or finished <see cref="Initialize"/> call the navigation service started.</summary>
        Task InitializeTask { get; set; }
    }

    /// <summary>A view model that takes a navigation parameter before it initializes.</summary>
    public interface IMvxViewModel<in TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }
}
