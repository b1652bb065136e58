using System;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using static Zaldenia.Core.Modules;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check
{
    /// <summary>
    /// Last page of the yearly check. With changed conditions chosen on next year's screen it
    /// advises to look at the insurance again, else to keep it; finishing records the check of the
    /// chosen insured person for next year and closes the check's screens.
    /// </summary>
    public class FinishViewModel : HtmlViewModel
    {
        private CheckRelationHolder RelationHolder => GetService<CheckRelationHolder>();

        /// <summary>
        /// True when the member picked conditions that change next year.
        /// </summary>
        public bool HasChanges => GetService<ConditionFilterHolder>().Filter?.GetLines().Any() == true;

        public ZaldeniaImage HeaderImage => HasChanges ? InsuranceImages.InsuranceCheckFinishElse : InsuranceImages.InsuranceCheckFinishKeep;

        public ZaldeniaCommand C_Finish { get; private set; }

        public override void Prepare()
        {
            base.Prepare();
            Title = null;
            HtmlTitle = HasChanges ? T_Else_Title : T_Keep_Title;
            HtmlBody = HasChanges ? T_Else_Body : T_Keep_Body;
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_Finish = new LoaderCommand(DoFinish, true, GetType().FullName + "_Finish") { Text = T_Finish };
        }

        private async Task DoFinish(object arg)
        {
            try
            {
                var relationNumber = RelationHolder.SelectedRelation?.Relationnumber;

                if (!string.IsNullOrWhiteSpace(relationNumber))
                {
                    Database.SaveItem(new CheckedInsurance
                    {
                        Year = AppData.GetDutchDateTime().Year + 1,
                        RelationNumber = relationNumber,
                        CheckedOn = DateTime.Now
                    });
                }
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }

            // The check's screens close from the top down, back to where the check was started.
            await NavigationService.Close(this);
            await CloseIfOpen<NextYearViewModel>();
            await CloseIfOpen<CurrentYearViewModel>();
            await CloseIfOpen<StartViewModel>();
        }

        private async Task CloseIfOpen<TViewModel>() where TViewModel : MvvmCross.ViewModels.IMvxViewModel
        {
            if (NavigationService.GetViewModel<TViewModel>() != null)
                await NavigationService.Close<TViewModel>();
        }

        public string T_Keep_Title { get; private set; }
        public string T_Keep_Body { get; private set; }
        public string T_Else_Title { get; private set; }
        public string T_Else_Body { get; private set; }
        public string T_Finish { get; private set; }
    }
}
