using Teltarex.WhiteLabel.Core;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    /// <summary>
    /// Represents an embedded notice model.
    /// </summary>
    public interface INotice
    {
        /// <summary>
        /// Gets or sets the <see cref="NoticeType"/>.
        /// </summary>
        NoticeType NoticeType { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        string? Title { get; set; }

        /// <summary>
        /// Gets or sets the sub-title.
        /// </summary>
        string? SubTitle { get; set; }

        /// <summary>
        /// Gets or sets the font-size.
        /// </summary>
        int FontSize { get; set; }

        /// <summary>
        /// Colours and icon are read-only and follow from NoticeType in implementations.
        /// </summary>
        ZaldeniaColor BackgroundColor { get; }

        ZaldeniaColor BorderColor { get; }

        ZaldeniaColor TextColor { get; }

        ZaldeniaImage Icon { get; }
    }
}
