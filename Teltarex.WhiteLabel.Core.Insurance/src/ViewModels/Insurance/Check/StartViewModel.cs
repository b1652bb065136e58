/*
 * Entry screen of the insurance check. Prepare puts the html title and body on the page, resets
 * CheckRelationHolder and stores a new ConditionFilter in ConditionFilterHolder, so a check
 * started here begins with no conditions selected. The forward command opens CurrentYearViewModel,
 * and the close command asks for confirmation with No and Yes buttons.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Commands;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check
{
    public class StartViewModel : HtmlViewModel
    {
        public Zaldenia.Core.UI.ZaldeniaImage HeaderImage => InsuranceImages.InsuranceCheckStart;
        public ZaldeniaCommand C_OpenCurrentYear { get; private set; }

        public string T_OpenCurrentYear { get; private set; }

        public string T_ContentTitle { get; private set; }

        public string T_ContentBody { get; private set; }

        public string T_Close_Title { get; private set; }

        public string T_Close_Body { get; private set; }

        public override void Prepare()
        {
            base.Prepare();
            Title = null;
            HtmlTitle = T_ContentTitle;
            HtmlBody = T_ContentBody;

            GetService<CheckRelationHolder>().ResetDefault();
            // NextYearViewModel copies this reference in its constructor, so replacing the filter
            // later does not reach an instance that already exists.
            GetService<ConditionFilterHolder>().Filter = new ConditionFilter();
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_OpenCurrentYear = new Command(DoOpenCurrentYear, name: GetType().FullName + "_OpenCurrentYear") { Text = T_OpenCurrentYear, Icon = Images.IconForward };
            C_Close = new Command(ShowCloseDialog, name: GetType().FullName + "_Close");
        }

        private void ShowCloseDialog(object obj)
        {
            // No closes the dialog through DialogCancelCommand; only Yes runs DoClose.
            RaiseDialog(T_Close_Title, T_Close_Body,
                buttons: new ZaldeniaCommand[]
                {
                    new DialogCancelCommand { Text = T_No },
                    new Command(DoClose, name: nameof(StartViewModel) + "CloseAfterCheck") { Text = T_Yes },
                });
        }

        private async void DoClose(object obj)
        {
            // Waits 600 ms after Yes before GoBack; because the method is async void, the command
            // itself returns immediately.
            await Task.Delay(600);
            GoBack();
        }

        private void DoOpenCurrentYear(object obj)
        {
            Navigate<CurrentYearViewModel>();
        }
    }
}
