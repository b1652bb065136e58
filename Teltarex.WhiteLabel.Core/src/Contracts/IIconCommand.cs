/*
 * Command contract that exposes a settable icon image.
 */
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.Contracts
{
    public interface IIconCommand
    {
        ZaldeniaImage Icon { get; set; }
    }
}
