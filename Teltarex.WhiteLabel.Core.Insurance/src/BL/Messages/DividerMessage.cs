/*
 * Message row for a divider with optional top and bottom margins; its Id and Title are always
 * null.
 */
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class DividerMessage : IMessageItem
{
	public bool IsChatBotMessage { get; set; }
	public bool KeepInView { get; set; }

	public string Id => null;
	public string Title => null;

	public bool MarginTop { get; set; }
	public bool MarginBottom { get; set; }
}
