/*
 * Shows the relation currently selected in a shared relation holder and lets the user switch to
 * another one. It listens to the holder's change event while its view is visible, stops listening
 * when the view disappears or is destroyed, and on reappearing catches up if the selection changed
 * in the meantime. Any refresh of CurrentItem waits until LoadTask has completed. The switch
 * command is enabled only while not loading, with switching allowed and more than one relation
 * known. The IsLoading and CanSwitchRelation setters re-query it.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using Zaldenia.Core.BL.Sections.Contracts;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    public abstract class BaseRelationViewModel<TRelation, TRelationHolder> : ListDetailViewModel<IListItem, TRelation>
        where TRelation : BaseRelation, new()
        where TRelationHolder : BaseRelationHolder<TRelation>
    {
        private TRelation[] _relations;
        private bool _CanSwitchRelation;
        private ZaldeniaCommand _C_SwitchRelation;

        /// <summary>
        /// The holder is resolved again from the service locator on each access.
        /// </summary>
        protected TRelationHolder RelationHolder => GetService<TRelationHolder>();
        protected TRelation[] Relations { get => _relations; set => _relations = value; }

        protected virtual bool CanSwitchRelation
        {
            get => _CanSwitchRelation;
            set 
            { 
                _CanSwitchRelation = value;
                C_SwitchRelation?.CanExecute(null);
            }
        }

        public override bool IsLoading
        {
            get => base.IsLoading;
            set 
            {
                base.IsLoading = value;
                C_SwitchRelation?.CanExecute(null);
            }
        }


        public BaseRelationViewModel()
        {
            // The handler is removed before it is added so that it is never attached twice.
            // Removing a handler that is not attached has no effect.
            RelationHolder.OnSelectedRelationChanged -= SelectedRelationChanged;
            RelationHolder.OnSelectedRelationChanged += SelectedRelationChanged;
        }

        protected virtual void RelationChanged()
        {
            SetCurrentItem();
        }

        /// <summary>
        /// Re-queries the switch command after replacing CurrentItem with the holder's selection.
        /// </summary>
        protected virtual void SetCurrentItem()
        {
            CurrentItem = RelationHolder.SelectedRelation;
            C_SwitchRelation?.CanExecute(null);
        }
        
        public ZaldeniaCommand C_SwitchRelation { get => _C_SwitchRelation; private set { _C_SwitchRelation = value; } }
        
        protected override void CreateCommands()
        {
            base.CreateCommands();
            C_SwitchRelation = new Command(CanDoSwitchRelation, DoSwitchRelation, true, GetType().FullName + "_SwitchRelation");
        }

        /// <summary>
        /// Worked example: with Relations null the count is 0 and the result is false. With two
        /// relations, not loading and CanSwitchRelation true, the result is true.
        /// </summary>
        protected virtual bool CanDoSwitchRelation(object obj)
            => IsLoading == false && CanSwitchRelation && (Relations?.Length ?? 0) > 1;

        private void DoSwitchRelation(object obj)
        {
            Navigate<SwitchRelationViewModel, IRelationHolder>(RelationHolder);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            
            RelationHolder.OnSelectedRelationChanged -= SelectedRelationChanged;
            RelationHolder.OnSelectedRelationChanged += SelectedRelationChanged;
            // Nothing is done when the holder has no selection, or when the shown relation already
            // matches it.
            var relationNumber = RelationHolder.SelectedRelation?.Relationnumber;
            if (string.IsNullOrWhiteSpace(relationNumber) || CurrentItem?.Relationnumber == relationNumber)
                return;
            
            // A change is not applied while LoadTask is missing or still running.
            if (!(LoadTask?.IsCompleted ?? false))
                return;

            RelationChanged();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            RelationHolder.OnSelectedRelationChanged -= SelectedRelationChanged;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            RelationHolder.OnSelectedRelationChanged -= SelectedRelationChanged;
        }

        /// <summary>
        /// Runs only while the view is visible, and ignores changes until loading has completed.
        /// </summary>
        private void SelectedRelationChanged(object sender, ChangedEventArgs<TRelation> e)
        {
            if (!(LoadTask?.IsCompleted ?? false))
                return;

            RelationChanged();
        }
    }
}
