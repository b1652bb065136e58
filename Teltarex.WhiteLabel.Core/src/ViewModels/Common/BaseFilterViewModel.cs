/*
 * Backs a filter screen that edits a copy of its parent's filter and hands it back only when the
 * user applies it. Prepare stores the parent and copies its filter into CurrentItem.
 * CreateCommands builds the apply and close commands, and UpdateFilterButtons then keeps the clear
 * command and the apply button's label in step with the copy. Applying assigns the copy to the
 * parent, calls its ApplyFilter and goes back. Closing while the copy differs from the parent's
 * filter first asks, in a dialog, whether to apply it. ToggleLoader sets the apply command's
 * loading flag, and the can-execute checks of the apply and clear commands both read that flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Contracts;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Common;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    /// <summary>
    /// TFilter must be a class with a parameterless constructor that implements IFilter, and the
    /// parent must expose Filter and ApplyFilter through IHasFilterViewModel.
    /// </summary>
    public abstract class BaseFilterViewModel<TFilter, TLineType, TParentViewModel> : DetailViewModel<TFilter>, IMvxViewModel<TParentViewModel>
    where TFilter : class, IFilter<TFilter, TLineType>, new()
    where TParentViewModel : IHasFilterViewModel<TFilter, TLineType>
    {
        private LoaderCommand _C_ApplyFilter;
        private ZaldeniaCommand _C_ClearFilter;

        /// <summary>
        /// Disable the buttons of the modal, useful when a filtering operation is taking place.
        /// </summary>
        public bool DisableButtons { get; set; } = false;
        /// <summary>
        /// Stays null until Prepare runs, which is why DoClose and DoApplyFilter check it before
        /// use.
        /// </summary>
        protected IHasFilterViewModel<TFilter, TLineType> ParentViewModel { get; set; }

        /// <summary>
        /// A subclass returns false to skip building C_ApplyFilter. UpdateFilterButtons and
        /// ToggleLoader then leave the apply command alone.
        /// </summary>
        protected virtual bool CreateApplyFilterCommand => true;

        public virtual void Prepare(TParentViewModel parameter)
        {
            ParentViewModel = parameter;
            if (parameter.Filter != null)
            {
                // A copy is taken so that edits do not reach the parent's filter until they are
                // applied. When the parent has no filter, CurrentItem is left as it was.
                CurrentItem = parameter.Filter.Copy();
            }
        }

        /// <summary>
        /// Call this after the filter changes. It first adds or drops the clear command, then
        /// refreshes the apply label from the current line count.
        /// </summary>
        protected virtual void UpdateFilterButtons()
        {
            SetClearFilter();
                
            if (C_ApplyFilter is null)
                return;
            
            C_ApplyFilter.Text = DisplayShowResults;
        }

        /// <summary>
        /// Creates the clear command only when the filter is not default and none exists yet, and
        /// removes it once the filter is default again. In every other case the existing command is
        /// kept. Each assignment raises PropertyChanged, so a bound view can show or hide the
        /// button.
        /// </summary>
        protected void SetClearFilter()
        {
            if (CurrentItem is null)
                return;

            if (C_ClearFilter is null && CurrentItem.IsDefault == false)
            {
                // Clearing is disabled while the apply command is loading.
                C_ClearFilter = 
                    new Command(
                        arg => C_ApplyFilter?.IsLoading == false,
                        DoClearFilter,
                        true,
                        GetType().FullName + "_ClearFilter")
                    {
                        Icon = Images.IconTrashcan
                    };
                return;
            }

            if (C_ClearFilter is not null && CurrentItem.IsDefault)
            {
                C_ClearFilter = null;
                return;
            }
        }

        public void ToggleLoader(bool isLoading)
        {
            if (C_ApplyFilter is null)
                return;

            // Only a real change of state is acted on. Both commands are then re-queried so their
            // enabled state follows the new loading flag.
            if (C_ApplyFilter.IsLoading != isLoading)
            {
                C_ApplyFilter.IsLoading = isLoading;

                C_ApplyFilter.CanExecute(null);
                C_ClearFilter?.CanExecute(null);
            }
        }
        
        public LoaderCommand C_ApplyFilter { get => _C_ApplyFilter; set { _C_ApplyFilter = value; RaisePropertyChanged(); } }
        public ZaldeniaCommand C_ClearFilter { get => _C_ClearFilter; set { _C_ClearFilter = value; RaisePropertyChanged(); } }
        /// <summary>
        /// The base commands are built first, and then C_Close is replaced with one that routes
        /// through DoClose.
        /// </summary>
        protected override void CreateCommands()
        {
            base.CreateCommands();
            if ( CreateApplyFilterCommand ) C_ApplyFilter = GetApplyFilterCommand();
            C_Close = new Command(DoClose, true, GetType().FullName + "_Close");
        }
        
        protected LoaderCommand GetApplyFilterCommand() =>
            new (
                arg => C_ApplyFilter?.IsLoading == false,
                DoApplyFilter,
                true,
                GetType().FullName + "_ApplyFilter")
            {
                Text = DisplayShowResults,
            };

        protected void DoClose(object obj)
        {
            // The screen goes back at once when there is nothing to compare, or when the copy
            // equals the parent's filter. Otherwise the dialog's No answer goes back and discards
            // the edits, and Yes applies them through DoApplyFilter, which also goes back.
            if (CurrentItem is null || ParentViewModel?.Filter is null || CurrentItem.Equals(ParentViewModel.Filter))
            {
                GoBack();
                return;
            }
            
            RaiseDialog(
                    T_Close_Title,
                    T_Close_Body,
                    ButtonOrientation.Vertical,
                    new DialogCancelCommand(_ => GoBack()) { Text = T_No },
                    new Command(
                        DoApplyFilter,
                        true,
                        GetType().FullName + "_DoApplyFilter") { Text = T_Yes }
                );
        }

        protected virtual void DoClearFilter(object obj)
        {
            CurrentItem?.Reset();
        }

        /// <summary>
        /// The filter is assigned before ApplyFilter is called, so the parent filters with the
        /// edited copy. The screen goes back whether or not a parent is set.
        /// </summary>
        protected virtual async void DoApplyFilter(object obj)
        {
            if (ParentViewModel != null)
            {
                ParentViewModel.Filter = CurrentItem;
                ParentViewModel.ApplyFilter();
            }

            GoBack();
        }

        [Translate("Costs_Filter_All")]                 public string T_All { get; private set; }
        [Translate("Costs_Filter_Period")]              public string T_Period { get; private set; }
        [Translate("Costs_Filter_NoResults")]           public string T_NoResults { get; private set; }
        /// <summary>
        /// These two properties have no Translate attribute and are virtual, so subclasses supply
        /// them. DisplayShowResults formats them with the count as argument {0}.
        /// </summary>
        public virtual string T_ShowResult { get; set; }
        public virtual string T_ShowResults { get; set; }
        [Translate("Costs_Filter_ShowAllResults")]      public string T_ShowAllResults { get; private set; }
        [Translate("Costs_Filter_Close_Title")]         public string T_Close_Title { get; private set; }
        public string T_Close_Body { get; private set; }

        /// <summary>
        /// Worked example: with no lines, or no filter, the label is T_NoResults. With lines and a
        /// default filter it is T_ShowAllResults. One line gives T_ShowResult formatted with 1, and
        /// five lines give T_ShowResults formatted with 5. The empty check comes first, so an empty
        /// default filter shows the no-results text.
        /// </summary>
        protected string DisplayShowResults
        {
            get
            {
                if ((CurrentItem?.GetLines()?.Any()).GetValueOrDefault() == false)
                    return T_NoResults;
                if (CurrentItem.IsDefault)
                    return T_ShowAllResults;

                var count = CurrentItem.GetLines().Count();
                return string.Format(count == 1 ? T_ShowResult : T_ShowResults, count);
            }
        }
    }
}
