using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check
{
    /// <summary>
    /// First step of the yearly check: this year's cover of the chosen insured person, with a
    /// footer button on to next year's cover.
    /// </summary>
    public class CurrentYearViewModel : BaseRelationViewModel
    {
        public ZaldeniaCommand C_OpenNextYear { get; private set; }

        protected override ZaldeniaCommand FooterCommand => C_OpenNextYear;

        protected override async Task LoadData()
        {
            CanSwitchRelation = false;
            await base.LoadData();

            if (HasError)
                return;

            ApplyPolicy();
        }

        protected override void RelationChanged()
        {
            base.RelationChanged();
            ApplyPolicy();
            UpdateFooter();
        }

        /// <summary>
        /// The policy lines of this year, or the not-insured notice when the person has no
        /// policy this year.
        /// </summary>
        private void ApplyPolicy()
        {
            var list = new List<IListItem>();

            if (!(CurrentItem?.HasCurrentPolicy ?? false))
            {
                list.Add(new SecondaryNoticeHelper(T_CurrentNotInsured_Title, DisplayCurrentNotInsuredBody));
            }
            else
            {
                // Same note as on next year's screen: the signed-in user sees that others on the
                // policy can be switched to.
                if (CurrentItem.IsCurrentUser && Policy?.Insured?.Any(q => !q.IsCurrentUser) == true)
                    list.Add(new SecondaryNoticeHelper(T_OtherInsured_Title, T_OtherInsured_Body));

                list.Add(new HtmlListItem { DisplayHtml = GenerateHtml(T_ContentTitle, T_ContentBody) });
                list.AddRange(CurrentItem.CurrentPolicy.GetListItems(true));
            }

            Items = list.ToAppObservableCollection();
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_ItemTapped = new Command(DoItemTapped, name: GetType().FullName + "_ItemTapped");
            C_OpenNextYear = new Command(DoOpenNextYear, name: GetType().FullName + "_OpenNextYear") { Text = T_OpenNextYear, Icon = Images.IconForward };
        }

        private void DoItemTapped(object obj)
        {
            if (obj is ICollapsible collapsible)
            {
                collapsible.Collapsed = !collapsible.Collapsed;
            }
        }

        private void DoOpenNextYear(object obj)
        {
            Navigate<NextYearViewModel>();
        }

        public string T_ContentTitle { get; private set; }
        public string T_ContentBody { get; private set; }
        public string T_OpenNextYear { get; private set; }
    }
}
