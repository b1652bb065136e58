/*
 * Message row holding a left and a right title; its Id and Title are always null, so only the side
 * titles carry text.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;

using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class SplitTitleListItem : IMessageItem
{
	public string LeftTitle { get; set; }

	public string RightTitle { get; set; }

	public string Id => null;

	public string Title => null;
	public bool IsChatBotMessage { get; set; }
	public bool KeepInView { get; set; }
}
