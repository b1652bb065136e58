/*
 * Renders a CheckboxSectionItem as a full-width checkbox with a divider below it. The checkbox's
 * checked state, title and enabled state are bound to the item's Value, Title and IsEnabled.
 */
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Core.BL.Sections;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using CheckBox = Teltarex.WhiteLabel.Android.Base.UI.Elements.CheckBox;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
  public class CheckBoxListItem : BaseViewHolder<CheckboxSectionItem>
  {
    private readonly CheckBox _checkbox;

    /// <summary>
    /// itemView is converted with as, so a view that is not a LinearLayout becomes null and the
    /// orientation line throws NullReferenceException.
    /// </summary>
    public CheckBoxListItem(global::Android.Views.ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
      (itemView as LinearLayout).Orientation = global::Android.Widget.Orientation.Vertical;
      _checkbox = ViewBuilder.CreateView<CheckBox>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
      // The checkbox is added before the divider, so the vertical orientation places the divider
      // underneath it.
      itemView.AddView(_checkbox);

      AppHorizontalDivider divider = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
      itemView.AddView(divider);
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<CheckBoxListItem, CheckboxSectionItem>();
      set.Bind(_checkbox).For("Checked").To(x => x.Value);
      set.Bind(_checkbox).For("Title").To(x => x.Title);
      set.Bind(_checkbox).For("Enabled").To(x => x.IsEnabled);

      set.Apply();
    }
  }
}
