/*
 * A collapsible list row for one condition category and its checkboxes. Setting Collapsed to a new
 * value raises a property notification and then calls CollapsedChanged, so the owner can react to
 * expanding or collapsing. The row starts collapsed; because CollapsedChanged is still null inside
 * the constructor, that initial state never triggers the callback.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.Sections;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class ConditionCategoryListItem : MvxNotifyPropertyChanged, ICollapsible, IListItem
    {
        private bool _collapsed;

        public string Id { get; set; }
        public string Title { get; set; }

        public List<CheckboxSectionItem> Checkboxes { get; set; }

        public Action<ConditionCategoryListItem> CollapsedChanged { get; set; }


        public ConditionCategoryListItem()
        {
            CanToggleCollapse = true;
            Collapsed = true;
        }

        public bool CanToggleCollapse { get; set; }

        public bool Collapsed
        {
            get => _collapsed;
            set
            {
                if (_collapsed == value)
                    return;
                _collapsed = value;
                RaisePropertyChanged(nameof(Collapsed));
                CollapsedChanged?.Invoke(this);
            }
        }
    }
}
