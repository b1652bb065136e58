/*
 * Configures the insurance check flow screen on top of BaseFlowActivity. It gives the base class a
 * container id and registers the view holders the flow's list needs, each paired with the message
 * or section item type it displays.
 */
using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class FlowActivity : BaseFlowActivity<FlowViewModel>
	{
		protected override string ContainerId => "input_InsuranceCheck";

		protected override void AddListSelectors()
		{
			List.AddSelector<CheckPolicyMessageItem, CheckPolicyMessage>();
			// SplitTitleListItem and SplitListItem exist both as view holders and as item types,
			// so the namespaces are spelled out. The first type argument is the view holder and
			// the second is the item it shows.
			List.AddSelector<UI.ViewHolders.SplitTitleListItem, Teltarex.WhiteLabel.Core.BL.Helpers.SplitTitleListItem>();
			List.AddSelector<UI.ViewHolders.SplitListItem, Teltarex.WhiteLabel.Core.BL.Helpers.SplitListItem>();
			List.AddSelector<HeaderItem, HeaderListItem>();
			List.AddSelector<SecondaryNoticeHelperItem, SecondaryNoticeHelper>();
			List.AddSelector<TextButtonItem, TextButtonSectionItem>();
			List.AddSelector<DividerMessageItem, DividerMessage>();
			List.AddSelector<ImageMessageItem, ImageMessage>();
			List.AddSelector<UnderlineButtonListItem, UnderlineButtonSectionItem>();
			List.AddSelector<ListMessageItem, ListMessage>();
		}
	}
}
