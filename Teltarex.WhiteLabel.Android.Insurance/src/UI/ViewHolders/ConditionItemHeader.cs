/*
 * Builds the group header row for the conditions list, a single bold title on the app's Background
 * colour. The constructor lays it out once and Bind links the title to the ConditionHeader's
 * Title. The cast requires the item view to be a LinearLayout.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Core.BL;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    /// <summary>
    /// The letter or group header above conditions; the list keeps it stuck to the top while its
    /// group scrolls.
    /// </summary>
    public class ConditionItemHeader : BaseViewHolder<ConditionHeader>
    {
        private readonly TextView _title;

        public ConditionItemHeader(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            // This colour differs from the white background of the ConditionItem rows beneath it.
            itemView.SetBackgroundColor(CoreColors.Background.ToColor());
            itemView.SetPadding(BaseResources.Dimensions.Padding, 8.DpToPx());

            // The title fills the width and wraps in height, so the header grows with longer
            // titles.
            _title = ViewBuilder.CreateView<TextView>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(BaseResources.Fonts.Bold);
            _title.SetSize(BaseResources.Dimensions.LabelSize);
            _title.SetTextColor(CoreColors.Text.ToColor());
            itemView.AddView(_title);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ConditionItemHeader, ConditionHeader>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Apply();
        }
    }
}
