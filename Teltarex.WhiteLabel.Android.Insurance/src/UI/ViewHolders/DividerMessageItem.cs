/*
 * Builds a divider row for the check flow whose top and bottom margins follow the bound
 * DividerMessage. Bind links the message's flags to two write-only properties on the holder, and
 * those properties turn each flag into a margin on the divider.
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
using Teltarex.WhiteLabel.Core.BL.Messages;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    /// <summary>
    /// A divider line between the messages of the check flow, with the top and bottom margins the
    /// message asks for.
    /// </summary>
    public class DividerMessageItem : BaseViewHolder<DividerMessage>
    {
        private readonly AppHorizontalDivider _divider;

        public DividerMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            // The padding insets the divider from the row's sides.
            itemView.SetPadding(BaseResources.Dimensions.Padding, 0);
            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(_divider);
        }

        /// <summary>
        /// true gives the standard padding as the margin and false gives 0, so a recycled holder
        /// always resets the margin from an earlier message.
        /// </summary>
        public bool MarginTop { set => _divider.SetMarginTop(value ? BaseResources.Dimensions.Padding : 0); }
        public bool MarginBottom { set => _divider.SetMarginBottom(value ? BaseResources.Dimensions.Padding : 0); }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<DividerMessageItem, DividerMessage>();
            // The target is the holder itself, through the named setter property, not the divider
            // view.
            set.Bind(this).For(nameof(MarginTop)).To(x => x.MarginTop);
            set.Bind(this).For(nameof(MarginBottom)).To(x => x.MarginBottom);
            set.Apply();
        }
    }
}
