/*
 * Pairs a command with a subtitle as a list item whose title echoes the subtitle and whose id is
 * null.
 */
using Zaldenia.Core.Commands;

using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
  public class CommandHelper : IListItem
  {
    public ZaldeniaCommand Command { get; set; }

    public string SubTitle { get; set; }
    public string Title => SubTitle;
    public string Id => null;
  }
}
