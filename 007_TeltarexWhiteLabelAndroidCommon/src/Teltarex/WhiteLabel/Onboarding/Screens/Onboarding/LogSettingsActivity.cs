using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

namespace Teltarex.WhiteLabel.Onboarding.Screens.Onboarding
{
    /// <summary>
    /// Portrait only, so the activity is not recreated on rotation and the bound list keeps its
    /// state.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LogSettingsActivity : AppActivity<LogSettingsViewModel>
    {
        private AppNavigationBar _topBar;

        private AppBaseRecyclerView _list;
        private AppButton2 _saveButton;
        private AppButton2 _backButton;

        /// <summary>
        /// Binds the title bar and the list; taps on a list row go to C_ItemTapped on the view
        /// model.
        /// </summary>
        private void Bind()
        {
            var set = this.CreateBindingSet<LogSettingsActivity, LogSettingsViewModel>();

            set.Bind(_topBar).For(v => v.Title).To(x => x.Title);

            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Sections);
            set.Bind(_list).For(v => v.ItemClick).To(x => x.C_ItemTapped);
            
            set.Apply();
        }
    }
}
