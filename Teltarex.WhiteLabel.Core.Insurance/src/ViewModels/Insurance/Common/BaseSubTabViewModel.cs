/*
 * Base class for a year-specific sub-tab that shows data for one insured relation. It takes its
 * current item from a shared InsuranceRelationHolder and follows that holder's selection-changed
 * event. It subscribes on construction and on each appearance, and unsubscribes when the view
 * disappears or is destroyed. Prepare fixes the year and title before loading, and Load fetches
 * the Policy and then adopts the selected relation. Events are missed while the view is hidden, so
 * ViewAppearing compares relation numbers and refreshes if the selection moved in the meantime.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Zaldenia.Core.BL.Contracts;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common
{
    public abstract class BaseSubTabViewModel<T> : ListDetailViewModel<T, PolicyInsured>, ISubTabViewModel where T : class, IListItem
    {
        protected override bool RequireData => false;

        protected InsuranceRelationHolder Holder => this.GetService<InsuranceRelationHolder>();
        /// <summary>
        /// Picks the next-year or current-year policy of the current relation, and is null while no
        /// relation is set.
        /// </summary>
        protected CarePolicy CarePolicy => this.IsNextYear ? this.CurrentItem?.NextPolicy : this.CurrentItem?.CurrentPolicy;
        protected Policy Policy { get; set; }

        public bool MultipleTabs { get; set; }
        public bool IsNextYear { get; set; }
        protected int Year { get; set; }
        private bool LoadCalled { get; set; }

        protected BaseSubTabViewModel()
        {
            // Removing before adding keeps this handler attached at most once for this instance.
            this.Holder.OnSelectedRelationChanged -= this.SelectedRelationChanged;
            this.Holder.OnSelectedRelationChanged += this.SelectedRelationChanged;
        }

        #region Overrides

        public void Prepare(SubTabHelper parameter)
        {
            this.MultipleTabs = parameter.HasMultipleTabs;
            this.IsNextYear = parameter.IsNextYear;
            // A next-year tab is one year ahead: if the Dutch local date falls in year Y,
            // IsNextYear gives Y+1, and the title shows that number.
            this.Year = AppData.GetDutchDateTime().Year + (this.IsNextYear ? 1 : 0);
            this.Title = this.Year.ToString();
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // The handler is attached again here because ViewDisappeared removed it.
            this.Holder.OnSelectedRelationChanged -= this.SelectedRelationChanged;
            this.Holder.OnSelectedRelationChanged += this.SelectedRelationChanged;

            var selectedKey = (this.Holder.SelectedRelation as BaseRelation)?.Relationnumber;
            // This runs only after Load and with a relation selected; a relation number that
            // differs from the shown item means the selection changed while the view was hidden.
            if (this.LoadCalled && !string.IsNullOrWhiteSpace(selectedKey))
            {
                var currentKey = (this.CurrentItem as BaseRelation)?.Relationnumber;
                if (currentKey != selectedKey)
                    this.RelationChanged();
            }
        }

        protected override async Task Load()
        {
            // Set before the awaits so that selection changes arriving during loading already
            // trigger RelationChanged.
            this.LoadCalled = true;

            await base.Load();

            // Policy is replaced only on a successful fetch. A faulted or cancelled fetch keeps
            // the previous value and does not throw out of the continuation, so Load still sets
            // the current item.
            await this.Holder.FetchPolicy().ContinueWith(t =>
            {
                if (t.Status == TaskStatus.RanToCompletion)
                    this.Policy = t.Result;
            });

            this.SetCurrentItem();
        }

        #endregion

        #region Update data

        /// <summary>
        /// Subclasses overriding this need the base call, or CurrentItem stops following the
        /// holder.
        /// </summary>
        protected virtual void RelationChanged()
        {
            this.SetCurrentItem();
        }

        private void SetCurrentItem()
        {
            this.CurrentItem = this.Holder.SelectedRelation;
        }

        private void SelectedRelationChanged(object sender, ChangedEventArgs<PolicyInsured> e)
        {
            // Events before Load are ignored because Load sets the item itself.
            if (this.LoadCalled)
                this.RelationChanged();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();

            this.Holder.OnSelectedRelationChanged -= this.SelectedRelationChanged;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            this.Holder.OnSelectedRelationChanged -= this.SelectedRelationChanged;
        }

        #endregion

        protected override string GenerateNeedsDisplayKey()
        {
            try
            {
                // Takes the type name after the "ViewModels." segment and turns dots into
                // underscores, so Teltarex.WhiteLabel.Core.ViewModels.Insurance.Foo.BarViewModel
                // becomes Insurance_Foo_BarViewModel; any exception is tracked and yields null.
                var fullName = this.GetType().FullName;
                const string find = "ViewModels";
                var keyName = fullName?.Substring(fullName.IndexOf(find, System.StringComparison.Ordinal) + find.Length + 1);
                return keyName?.Replace(".", "_");
            }
            catch (System.Exception exception)
            {
                AppData.TrackError(exception);
                return null;
            }
        }
    }
}
