using System;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.CareCosts.UI.ViewHolders.Page;
using Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.Page;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Android.Common.Screens.Pages
{
    /// <summary>
    /// Picks the cell of a page list row from the template number the page screen gives it: the page
    /// type for a page (contact pages show their contact details, FAQ questions collapse, other pages
    /// are a plain row) and 9 for the page's HTML. Pages are all of one class, so the cell cannot be
    /// found from the item's type: the view type is worked out here and the base selector only keeps
    /// one cell per view type (registered in view-type order).
    /// </summary>
    internal sealed class PageTemplateSelector : BaseTemplateSelector, IMvxTemplateSelector
    {
        private const int HtmlTemplate = 9;

        // View types, in the order the cells are registered with the base selector.
        private const int PageRow = 0;
        private const int ContactRow = 1;
        private const int CollapsibleRow = 2;
        private const int HtmlRow = 3;

        private readonly Func<object, int> _selectTemplate;

        public PageTemplateSelector(Func<object, int> selectTemplate)
        {
            _selectTemplate = selectTemplate;
            AddTemplate(typeof(AppPageItem), typeof(Page));
            // Pages share one class; the cell types themselves key the other page cells.
            AddTemplate(typeof(ContactPageItem), typeof(ContactPageItem));
            AddTemplate(typeof(CollapsiblePageItem), typeof(CollapsiblePageItem));
            AddTemplate(typeof(HtmlItemView), typeof(HtmlListItem));
        }

        int IMvxTemplateSelector.GetItemViewType(object forItemObject)
        {
            if (forItemObject == null)
                return -1;

            return _selectTemplate(forItemObject) switch
            {
                HtmlTemplate => HtmlRow,
                (int)PageType.Contact or (int)PageType.ContactInfo => ContactRow,
                (int)PageType.FaqQuestion => CollapsibleRow,
                _ => PageRow,
            };
        }
    }
}
