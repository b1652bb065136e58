/*
 * Collapsible chat entry that hides or shows earlier messages in the flow container's list. The
 * constructor copies the given items once, so later changes to the source do not reach History.
 * Each tap flips Collapsed, which also swaps the translated title. It then removes every item
 * above this entry or inserts the stored history at the top, and scrolls.
 */
using System.Collections.Generic;
using System.Linq;
using Zaldenia.Core;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Messages.Chat;

public class HistoryMessage : BaseMessage, ICollapsible
{
    private IFlowContainer FlowContainer { get; }

    private List<IMessageItem> History { get; }

    private bool _collapsed;
    public bool Collapsed
    {
        get => _collapsed;
        set
        {
            _collapsed = value;
            Title = _collapsed ? "AppChat_ViewHistory".Translate() : "AppChat_HideHistory".Translate();
            RaisePropertyChanged(nameof(Collapsed));
        }
    }

    public bool CanToggleCollapse { get; set; }

    public HistoryMessage(IFlowContainer flowContainer, IEnumerable<IMessageItem> items, bool hasOpenChat)
    {
        FlowContainer = flowContainer;
        History = items.ToList();
        // Assigning through the property rather than the field also sets the initial title.
        Collapsed = !hasOpenChat;
        CanToggleCollapse = true;
        Command = new Command(DoExecute, true, $"{GetType().FullName}_ToggleHistory");
    }

    /// <summary>
    /// History of earlier sessions that is not in the list yet: it starts collapsed, so the first
    /// tap inserts it.
    /// </summary>
    public HistoryMessage(IFlowContainer flowContainer, IEnumerable<IMessageItem> items) : this(flowContainer, items, false)
    {
    }

    private async void DoExecute(object obj)
    {
        Collapsed = !Collapsed;

        // The state and title flip even when there is no container; only the list edit is skipped.
        if (FlowContainer?.Items == null)
            return;

        if (Collapsed)
        {
            var index = FlowContainer.Items.IndexOf(this);
            // Take(index) selects every item before this entry; at index 3 items 0 to 2 are
            // removed and this entry moves to position 0.
            var items = FlowContainer.Items.Take(index);
            await FlowContainer.Items.RemoveRange(items);
            FlowContainer.Items.ScrollTo(0, false);
        }
        else
        {
            // Inserting at 0 pushes this entry down by History.Count, so its index is looked up
            // again before scrolling to it.
            await FlowContainer.Items.InsertRange(History, 0);
            var index = FlowContainer.Items.IndexOf(this);
            FlowContainer.Items.ScrollTo(index, false);
        }
    }
}
