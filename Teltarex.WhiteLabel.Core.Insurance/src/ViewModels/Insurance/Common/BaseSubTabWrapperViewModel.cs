/*
 * Hosts one or two year sub-tabs of the given view model types and keeps the active year aligned
 * with the shared Module's NextYearActive flag. GetTabTasks opens a current-year tab and a
 * next-year tab when both years exist; otherwise it opens a single tab for whichever year applies.
 * Switching tabs writes the chosen year to Module. On reappearing, the wrapper moves to the tab
 * that Module names, so a year picked in another view carries over.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using MvvmCross.Presenters.Hints;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common
{
    public abstract class BaseSubTabWrapperViewModel<TFirstYearViewModel, TSecondYearViewModel> : BaseSubTabWrapperViewModel
        where TFirstYearViewModel : AppViewModel, ISubTabViewModel
        where TSecondYearViewModel : AppViewModel, ISubTabViewModel
    {
        protected override IEnumerable<Task> GetTabTasks()
        {
            List<Task> tasks = new List<Task>();

            if (this.HasBothYears)
            {
                // Both tabs get HasMultipleTabs so each knows it is one of a pair.
                tasks.Add(this.NavigationService.Navigate<TFirstYearViewModel, SubTabHelper>(new SubTabHelper()
                {
                    IsNextYear = false,
                    HasMultipleTabs = true
                }));
                tasks.Add(this.NavigationService.Navigate<TSecondYearViewModel, SubTabHelper>(new SubTabHelper()
                {
                    IsNextYear = true,
                    HasMultipleTabs = true
                }));
            }
            else
            {
                // With a single year, the first type serves it and shows next year when
                // HasNextYear is set.
                tasks.Add(this.NavigationService.Navigate<TFirstYearViewModel, SubTabHelper>(new SubTabHelper()
                {
                    IsNextYear = this.HasNextYear,
                    HasMultipleTabs = false
                }));
            }

            return tasks;
        }

        public override void OnTabSwitched(TabViewModelAttribute selectedTabAttribute)
        {
            base.OnTabSwitched(selectedTabAttribute);

            // Only the two-tab case has a year to track; with one tab the flags are left as they
            // are.
            if (this.HasBothYears)
            {
                if (selectedTabAttribute?.ViewModel is ISubTabViewModel selectedViewModel)
                {
                    this.NextYearActive = selectedViewModel.IsNextYear;
                    // Written only on change, so the shared module is not assigned the same value
                    // again.
                    if (this.Module != null && this.Module.NextYearActive != this.NextYearActive)
                        this.Module.NextYearActive = this.NextYearActive;
                }
            }

            this.UpdateSeeNextYear();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // A missing Module counts as the current year. The switch happens only after loading
            // and with both tabs; a mismatch means the year changed while this view was away.
            var selectedNextYearActive = this.Module?.NextYearActive ?? false;
            if (this.LoadCalled && this.HasBothYears && this.NextYearActive != selectedNextYearActive)
                this.SwitchTab(selectedNextYearActive);
        }

        #region Functions

        private void SwitchTab(bool showNextYear)
        {
            // The page hint picks the tab by its view model type.
            this.NavigationService.ChangePresentation(
                showNextYear ? new MvxPagePresentationHint(typeof(TSecondYearViewModel)) : new MvxPagePresentationHint(typeof(TFirstYearViewModel)));
        }

        #endregion
    }
}
