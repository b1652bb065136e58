using System;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.CareCosts.UI.ViewHolders.Page;
using Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.Page;
using Teltarex.WhiteLabel.Core;
using Zaldenia.Android.Lists.Mvx.Helpers;

namespace Teltarex.WhiteLabel.Android.Common.Screens.Pages
{
    /// <summary>
    /// Picks the cell of a page list row from the view type the page screen gives it: the page type for
    /// a page (contact pages show their contact details, FAQ questions collapse, other pages are a plain
    /// row) and 9 for the page's HTML.
    /// </summary>
    internal sealed class PageTemplateSelector : BaseTemplateSelector
    {
        private const int HtmlViewType = 9;
        private readonly Func<object, int> _select;

        public PageTemplateSelector(Func<object, int> select)
        {
            _select = select;
        }

        public override int GetItemViewType(object forItemObject) => forItemObject == null ? -1 : _select(forItemObject);

        public override Type GetViewHolderType(int viewType) => viewType switch
        {
            HtmlViewType => typeof(HtmlItemView),
            (int)PageType.Contact or (int)PageType.ContactInfo => typeof(ContactPageItem),
            (int)PageType.FaqQuestion => typeof(CollapsiblePageItem),
            _ => typeof(AppPageItem),
        };
    }
}
