/*
 * Builds a chat block comparing an insured person's current and next policy: a top divider, a
 * check-policy summary, optionally the insured's own detail items, and a bottom divider. Start
 * adds this block only when Insured is set, and calls Finish either way. When the next policy's
 * payment period changed, that period is colored NewInfo in both the plain and HTML titles; a
 * changed amount colors the next amount. Collapsed is passed to the summary message and also keeps
 * the detail items out of the list.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Extensions;
using static Zaldenia.Core.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.UI;
using static Teltarex.WhiteLabel.Core.DAL.AppData;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

/// <summary>
///     Policy overview type
/// </summary>
public class PolicyType : BaseType
{
    /// <summary>
    ///     Data
    /// </summary>
    public PolicyInsured Insured { get; }
    /// <summary>
    /// Gets the value whether is collapsed or not
    /// </summary>
    public bool Collapsed { get; }

    /// <summary>
    ///     Initializes a new instance of the <see cref="PolicyType" /> class.
    /// </summary>
    /// <param name="insured">Data</param>
    /// <param name="collapsed">data is collapsed</param>
    public PolicyType(PolicyInsured insured, bool collapsed)
    {
        Insured = insured;
        Collapsed = collapsed;
    }

    /// <summary>
    ///     Build message items and add it to items
    /// </summary>
    protected override async void Start()
    {
        // When Insured is null nothing is added, but Finish still runs.
        if (Insured is not null)
        {
            await AddRange(GetMessages());
        }

        Finish();
    }

    /// <summary>
    /// Gets the messages to display
    /// </summary>
    /// <returns>messages</returns>
    private IEnumerable<IMessageItem> GetMessages()
    {
        var now = GetDutchDateTime();
        // The title uses the calendar year after the date from GetDutchDateTime, so a date in 2024
        // yields "2025".
        var nextYear = now.Year + 1;
        // Materialized once because the same list is handed to CheckPolicyMessage, tested with Any
        // and appended below.
        var items = Insured.GetMessageItems().ToList();

        var nextPolicyText = Texts.Common_ChangedPolicy_Next.Translate();
        // Same color choice as TitleColors, but as a hex string for the inline span in HtmlTitle.
        var periodColor = Insured.NextPolicy?.PaymentPeriodChanged is true ? Colors.NewInfo.Hex : Colors.Text.Hex;
        var checkMessages = new List<IMessageItem>
        {
            new DividerMessage
            {
                MarginTop = true
            },
            new CheckPolicyMessage(Flow?.FlowContainer, items, Collapsed)
            {
                Title = string.Format(nextPolicyText, Insured.NextPolicy?.DisplayPeriod, nextYear.ToString()),
                TitleColors = Insured.NextPolicy?.PaymentPeriodChanged is true
                ? new Dictionary<string, ZaldeniaColor>
                {
                    { Insured.NextPolicy.DisplayPeriod ?? string.Empty, Colors.NewInfo }
                }
                : new Dictionary<string, ZaldeniaColor>(),
                HtmlTitle = string.Format(nextPolicyText,
                    $"<span style=\"color:{periodColor};\">{Insured.NextPolicy?.DisplayPeriod}</span>",
                    nextYear.ToString()),
                SubTitle = string.Format(Texts.Common_ChangedPolicy_Current.Translate(), Insured.CurrentPolicy?.DisplayPeriod),
                NextAmount = Insured.NextPolicy?.DisplayAmount,
                CurrentAmount = Insured.CurrentPolicy?.DisplayAmount,
                NextAmountColor = Insured.NextPolicy?.PolicyAmountChanged is true ? Colors.NewInfo : Colors.Text,
            }
        };

        // This is the same list as checkMessages, not a copy, so the additions below also show up
        // there.
        var messages = checkMessages;
        
        // Detail items are shown inline only when not collapsed; an empty list adds nothing.
        if (!Collapsed && items.Any())
        {
            messages.AddRange(items);
        }
        
        // The closing divider is always added, so the block is framed top and bottom.
        messages.Add(new DividerMessage
        {
            MarginBottom = true
        });

        return messages;
    }
}
