/*
 * Renders a DefaultListSection as a full-width list header, binding the header's Text to the
 * section's Title and its Subtext to the section's Value.
 */
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
  public class DefaultListSectionItem : BaseViewHolder<DefaultListSection>
  {
    AppListHeader _header;
    /// <summary>
    /// No padding, background or orientation is set here; the header view is added as is, so its
    /// look comes from AppListHeader.
    /// </summary>
    public DefaultListSectionItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
      _header = ViewBuilder.CreateView<AppListHeader>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
      itemView.AddView(_header);
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<DefaultListSectionItem, DefaultListSection>();
      
      set.Bind(_header).For("Text").To(x => x.Title);
      set.Bind(_header).For("Subtext").To(x => x.Value); 

      set.Apply();
    }
  }
}
