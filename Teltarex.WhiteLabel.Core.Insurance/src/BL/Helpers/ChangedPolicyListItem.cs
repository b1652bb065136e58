/*
 * Builds one collapsible list row that compares an insured person's next policy with the current
 * one. The constructor reads everything from the PolicyInsured once: translated title and subtitle
 * templates filled with each policy's display period (the title also gets the year after the
 * current Dutch date's year), the two display amounts, and a highlight colour for the next amount.
 * Items holds the child rows shown when the row is expanded and is set by the caller. The row
 * starts collapsed, and Collapsed notifies only on an actual change.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;
using MvvmCross.ViewModels;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class ChangedPolicyListItem : MvxNotifyPropertyChanged, ICollapsible, IListItem
    {
        private bool _collapsed;

        public string Id { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; }
        public string NextAmount { get; }
        public string CurrentAmount { get; }
        public ZaldeniaColor NextAmountColor { get; }

        public ChangedPolicyListItem(PolicyInsured insured)
        {
            var nextYear = AppData.GetDutchDateTime().Year + 1;
            Title = string.Format("Common_ChangedPolicy_Next".Translate(), insured.NextPolicy?.DisplayPeriod, nextYear.ToString());
            SubTitle = string.Format("Common_ChangedPolicy_Current".Translate(), insured.CurrentPolicy?.DisplayPeriod);
            NextAmount = insured.NextPolicy?.DisplayAmount;
            CurrentAmount = insured.CurrentPolicy?.DisplayAmount;
            // NewInfo only when the next policy reports a changed amount; a missing next policy
            // falls back to Text, and its period and amount come through as null.
            NextAmountColor = insured.NextPolicy?.PolicyAmountChanged == true ? Colors.NewInfo : Colors.Text;

            CanToggleCollapse = true;
            Collapsed = true;
        }

        public List<IListItem> Items { get; set; }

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
            }
        }
    }
}
