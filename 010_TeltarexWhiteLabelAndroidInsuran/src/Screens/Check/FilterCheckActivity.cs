using Android.App;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using AndroidX.RecyclerView.Widget;
using System.Collections.ObjectModel;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.ViewModels;
using System;
using MvvmCross.Binding.Extensions;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
    [MvxActivityPresentation]
    [Activity(
    ScreenOrientation = ScreenOrientation.Portrait
    )]
    public class FilterCheckActivity : AppActivity<FilterViewModel>
    {
        /// <summary>
        /// Setter only acts as a change hook: the value is ignored and the handler is rebound to
        /// the view model's current Sections.
        /// </summary>
        public ObservableCollection<IListItem> Sections
        {
            set
            {
                BindOnScrollTo();
            }
        }
        AppBaseRecyclerView _list;
        void BindOnScrollTo()
        {
            // Only AppObservableCollection raises OnScrollTo; any other collection type leaves
            // scrolling unbound.
            if (ViewModel?.Sections is AppObservableCollection<IListItem> collection)
            {
                // Detaching first keeps repeated Sections updates from stacking duplicate
                // OnScrollTo handlers on the same collection.
                collection.OnScrollTo -= OnScrollTo;
                collection.OnScrollTo += OnScrollTo;
            }
            
        }
        void UnbindOnScrollTo()
        {
            if (ViewModel?.Sections is AppObservableCollection<IListItem> collection)
            {
                collection.OnScrollTo -= OnScrollTo;
            }
        }
        void OnScrollTo(object sender, ScrollToEventArgs e)
        {
            // Indexes at or past the item count are ignored, so a request for index 5 in a 5-item
            // list does nothing.
            if(_list.ItemsSource.Count() <= e.Index)
            {
                return;
            }

            (_list.GetLayoutManager() as LinearLayoutManager)?.ScrollToPositionWithOffset(e.Index,0);
        }

        protected override void OnDestroy()
        {
            // Unhooking before base teardown stops the collection from holding this activity and
            // calling into a destroyed list.
            UnbindOnScrollTo();
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            // Back routes through the view model's close command instead of finishing the activity
            // directly; with no command, back does nothing.
            ViewModel.C_Close?.Execute();
        }
    }
}
