using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.ViewModels.Declarations;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.Declarations
{
    /// <summary>
    /// Submitting a declaration: the declaration flow's conversation, with the files the user added
    /// and the flow's input requests (relation number, files, dates) at the bottom.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DeclareActivity : BaseFlowActivity<DeclareViewModel>
    {
        protected override string ContainerId => "input_Declare";

        protected override void AddListSelectors()
        {
            List.AddSelector<FileMessageItem, FileMessage>();
            List.AddSelector<SecondaryNoticeHelperItem, SecondaryNoticeHelper>();
            List.AddSelector<HtmlItemView, HtmlListItem>();
        }
    }
}
