/*
 * Message row showing two SplitListItemHelper entries side by side, white with a border by
 * default. Each helper holds a title, subtitle and value, each with its own color that defaults to
 * the text color.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;

using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class SplitListItem : IMessageItem
{
	public SplitListItemHelper LeftItem { get; set; }

	public SplitListItemHelper RightItem { get; set; }

	public string Id { get; set; }

	public string Title { get; set; }
	public bool IsChatBotMessage { get; set; }
	public bool KeepInView { get; set; }

	public ZaldeniaColor BackgroundColor { get; set; } = UI.Colors.White;

	public bool ShowBorder { get; set; } = true;
}

public class SplitListItemHelper : IListItem
{
	public string Title { get; set; }

	public ZaldeniaColor TitleColor { get; set; } = UI.Colors.Text;

	public string SubTitle { get; set; }

	public ZaldeniaColor SubTitleColor { get; set; } = UI.Colors.Text;

	public string Value { get; set; }

	public ZaldeniaColor ValueColor { get; set; } = UI.Colors.Text;

	/// <summary>
	/// A whitespace-only value counts as absent.
	/// </summary>
	public bool HasValue => !string.IsNullOrWhiteSpace(Value);

	/// <summary>
	/// Helpers always report a null Id.
	/// </summary>
	public string Id => null;
}
