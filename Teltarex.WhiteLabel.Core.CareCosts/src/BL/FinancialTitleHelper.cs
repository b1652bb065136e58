/*
 * List item with a title and subtitle whose Id is the subtitle. The skeleton subclass passes null
 * for both and is marked with ISkeletonItem.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class FinancialTitleHelper : IListItem
    {
        public string Title { get; private set; }
        public string SubTitle { get; private set; }

        public FinancialTitleHelper(string title, string subTitle)
        {
            Title = title;
            SubTitle = subTitle;
        }

        /// <summary>
        /// Items with the same subtitle share an Id.
        /// </summary>
        public string Id => SubTitle;
    }

    public class SkeletonFinancialTitleHelper : FinancialTitleHelper, ISkeletonItem
    {
        public SkeletonFinancialTitleHelper() : base(null, null)
        {
        }
    }
}
