using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Shared.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.ViewModels.Costs;

using Android.Content.PM;
using Android.Views;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;

namespace Teltarex.WhiteLabel.Android.CareCosts.Screens
{
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxActivityPresentation]
    [global::Android.App.Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class FilterCostsActivity : AppActivity<FilterViewModel>
    {
        // ************************************ private fields

        private FilterFooter _footer;
        private AppNavigationBar _topBar;

        private TextView _period;
        private AppBaseRecyclerView _yearList;
        private AppBaseRecyclerView _monthList;

        private TextView _careType;
        private TextView _noCareTypes;
        private AppBaseRecyclerView _typeList;

        // ************************************ to be bound properties

        public bool HasCareTypes
        {
            // The "no care types" message is shown only when HasCareTypes is false, and it stays
            // unchanged until the binding sets the property.
            set => _noCareTypes.Visibility = (value) ? ViewStates.Gone : ViewStates.Visible;
        }

        // ************************************ public methods

        public override void OnBackPressed() => ViewModel.C_Close?.Execute();
    }
}
