using Android.App;
using Android.Content.PM;
using Android.Widget;

using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.More;
namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginMethodActivity : AppActivity<LoginMethodViewModel>
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;

        /// <summary>
        /// Must run after _topBar and _list are created. It binds to Items, whereas the language
        /// screen binds to Sections.
        /// </summary>
        private void Bind()
        {
            var bindingSet = this.CreateBindingSet<LoginMethodActivity, LoginMethodViewModel>();

            bindingSet.Bind(_topBar).For(x => x.Title).To(x => x.Title);
            bindingSet.Bind(_list).For(x => x.ItemsSource).To(x => x.Items);
            bindingSet.Bind(_list).For(x => x.ItemClick).To(x => x.C_ItemTapped);

            bindingSet.Apply();
        }
    }
}
