/*
 * Row view holder for BaseListItem. It draws a 30 dp strip with the PrimaryLight background,
 * holding a single-line title cut off with an ellipsis and bound to the item's Title.
 */
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Android.Content;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.List;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Views = Android.Views;
using Teltarex.WhiteLabel.Core.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    public class BaseListItemView : BaseViewHolder<BaseListItem>
    {
        private TextView _title;
            
        public BaseListItemView(Views.ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var ctx = itemView.Context;
            
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            var linearLayout = ctx.CreateView<LinearLayout>(ViewBuilder.Match, 30.DpToPx());
            linearLayout.SetGravity(Views.GravityFlags.CenterVertical);
            linearLayout.SetPadding(Common.Resources.Dimensions.Padding, 0);
            linearLayout.SetBackgroundColor(Colors.PrimaryLight.ToColor());
            
            // Zero width plus weight 1 makes the title fill the row except for its right margin;
            // with one line and end ellipsis, long titles end in "…" instead of wrapping.
            _title = ctx.CreateView<TextView>(0, ViewBuilder.Wrap);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetMaxLines(1);
            _title.SetSize(Common.Resources.Dimensions.LabelSize);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            _title.SetMarginRight(Common.Resources.Dimensions.Padding);
            
            linearLayout.AddView(_title);
            _title.SetWeight(1);

            itemView.AddView(linearLayout);
        }
        
        protected override void Bind()
        {
            // The binding set is rebuilt on each Bind, tying only the title text to the current
            // item.
            var set = this.CreateBindingSet<BaseListItemView, BaseListItem>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            
            set.Apply();
        }
    }
}
