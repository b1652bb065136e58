/*
 * Collapsible message that shows or hides its own child items in a flow container's list whenever
 * its command runs. Collapsing removes those items, and expanding inserts them directly after this
 * message. In both cases the list then scrolls back to the message.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class CheckPolicyMessage : BaseMessage, ICollapsible, IListItem
{
	private IFlowContainer FlowContainer { get; }

	private List<IMessageItem> Items { get; }

	public string SubTitle { get; set; }

	public string NextAmount { get; set; }

	public string CurrentAmount { get; set; }

	public ZaldeniaColor NextAmountColor { get; set; }

	public Dictionary<string, ZaldeniaColor> TitleColors { get; set; }

	public string HtmlTitle { get; set; }

	private bool _collapsed;
	/// <summary>
	/// The setter raises a change notification, so bound views update on each toggle.
	/// </summary>
	public bool Collapsed { get => _collapsed; set { _collapsed = value; RaisePropertyChanged(); } }
	public bool CanToggleCollapse { get; set; }

	public CheckPolicyMessage(IFlowContainer flowContainer, List<IMessageItem> items, bool collapsed) : base()
	{
		this.FlowContainer = flowContainer;
		this.Items = items;
		this.Collapsed = collapsed;
		this.CanToggleCollapse = true;

		Command = new Command(DoExecute, true, GetType().FullName + "_TogglePolicyLines");
	}

	async void DoExecute(object obj)
	{
		Collapsed = !Collapsed;

		if (FlowContainer?.Items is null) return;

		if (Collapsed)
		{
			await FlowContainer.Items.RemoveRange(Items);

			var index = FlowContainer.Items.IndexOf(this);
			FlowContainer.Items.ScrollTo(index, false);
		}
		else
		{
			// The index is read before inserting so the items go directly below this message; at
			// index 3 they start at 4.
			var index = FlowContainer.Items.IndexOf(this);

			await FlowContainer.Items.InsertRange(Items, index + 1);

			FlowContainer.Items.ScrollTo(index, false);
		}
	}
}
