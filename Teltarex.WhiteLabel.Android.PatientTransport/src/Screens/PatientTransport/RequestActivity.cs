/*
 * Configures the patient transport request screen on top of BaseFlowActivity by naming the
 * container for the flow's input requests and adding view holders for three flow-specific item
 * types.
 */
using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.PatientTransport.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.PatientTransport
{
    /// <summary>
    /// Requesting patient transport: the flow's conversation with its input requests (address,
    /// phone number, point of interest, dates) at the bottom.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class RequestActivity : BaseFlowActivity<RequestViewModel>
    {
        /// <summary>
        /// BaseFlowActivity.CreateView hands this name to InputRequestHost for the container below
        /// the message list.
        /// </summary>
        protected override string ContainerId => "input_PatientTransportRequest";

        /// <summary>
        /// Runs in BaseFlowActivity.CreateView right after the common chat selectors and before the
        /// list receives its binding context.
        /// </summary>
        protected override void AddListSelectors()
        {
            List.AddSelector<RadioOptionsMessageItem, RadioOptionsMessage>();
            List.AddSelector<HtmlItemView, HtmlListItem>();
            List.AddSelector<SecondaryNoticeHelperItem, SecondaryNoticeHelper>();
        }
    }
}
