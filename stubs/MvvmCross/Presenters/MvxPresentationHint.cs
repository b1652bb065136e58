// Stand-in for MvvmCross (not served here): presentation hints handed to the view presenter.
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters.Hints
{
    public abstract class MvxPresentationHint
    {
        protected MvxPresentationHint() : this(new MvxBundle())
        {
        }

        protected MvxPresentationHint(IMvxBundle body)
        {
            Body = body ?? new MvxBundle();
        }

        public IMvxBundle Body { get; private set; }
    }

    /// <summary>Asks the presenter to switch to the page (tab) of the given view model type.</summary>
    public class MvxPagePresentationHint : MvxPresentationHint
    {
        public MvxPagePresentationHint(Type viewModel)
        {
            ViewModel = viewModel;
        }

        public MvxPagePresentationHint(Type viewModel, IMvxBundle body) : base(body)
        {
            ViewModel = viewModel;
        }

        public Type ViewModel { get; private set; }
    }
}
