/*
 * Defines two pages built on HtmlViewModel, each offering one command that opens a leave-app
 * prompt for a link held in a text property. EditPolicyViewModel also fills the page title and
 * body from its own texts in Prepare. PolicyCheckViewModel does not set them here.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies
{
    public class EditPolicyViewModel : HtmlViewModel
    {
        public override void Prepare()
        {
            base.Prepare();
            // Copies the title and body texts into the properties the HTML page displays.
            HtmlTitle = T_Html_Title;
            HtmlBody = T_Html_Body;
        }

        public ZaldeniaCommand C_OpenEditPolicy { get; private set; }
        protected override void CreateCommands()
        {
            base.CreateCommands();
            // The button caption is read from T_EditPolicy at the moment the command is created.
            C_OpenEditPolicy = new Command(DoOpenEditPolicy) {Text=T_EditPolicy, CanBeExecuted = true, Id = GetType().FullName + "_OpenEditPolicy" };
        }

        private  void DoOpenEditPolicy(object obj)
        {
            // Hands the link text to the leave-app prompt instead of opening it directly.
            AppController.OpenLeaveAppPrompt(T_EditPolicy_Link);
        }

        public string T_Html_Title { get; private set; }
        public string T_Html_Body { get; private set; }
        public string T_EditPolicy { get; private set; }
        public string T_EditPolicy_Link { get; private set; }
    }
    public class PolicyCheckViewModel : HtmlViewModel
    {
        public ZaldeniaCommand C_OpenPolicyCheck { get; private set; }
        protected override void CreateCommands()
        {
            base.CreateCommands();
            // Same pattern as the edit command: the caption is taken from T_PolicyCheck when the
            // command is created.
            C_OpenPolicyCheck = new Command(DoOpenPolicyCheck) {Text=T_PolicyCheck, CanBeExecuted = true, Id = GetType().FullName + "_OpenPolicyCheck" };
        }

        private  void DoOpenPolicyCheck(object obj)
        {
            // The link in T_PolicyCheck_Link goes through the leave-app prompt.
            AppController.OpenLeaveAppPrompt(T_PolicyCheck_Link);
        }

        public string T_PolicyCheck { get; private set; }
        public string T_PolicyCheck_Link { get; private set; }
    }

}
