using Android.App;
using Android.Content.PM;
using Android.Widget;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.More;
namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LanguageActivity : AppActivity<LanguageViewModel>
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;

        /// <summary>
        /// Binds the title, the rows, and the tap command. It must run after _topBar and _list
        /// exist, because the bindings target those instances.
        /// </summary>
        private void Bind()
        {
            var bindingSet = this.CreateBindingSet<LanguageActivity, LanguageViewModel>();

            bindingSet.Bind(_topBar).For(x => x.Title).To(x => x.Title);
            bindingSet.Bind(_list).For(x => x.ItemsSource).To(x => x.Sections);
            bindingSet.Bind(_list).For(x => x.ItemClick).To(x => x.C_ItemTapped);

            bindingSet.Apply();
        }
    }
}
