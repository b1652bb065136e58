/*
 * Renders a tappable history row in the chat list: a centered 32 dp strip holding a bold title and
 * an arrow icon. Tapping the strip runs the bound HistoryMessage's Command. Binding the item's
 * Collapsed flag to IsCollapsed turns the arrow to show the current state. The row's own code
 * changes nothing but the arrow; any effect on the list comes from the command.
 */
using System;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Base;
using Android.Views;
using Android.Graphics;
using Android.Animation;
using Android.Views.Animations;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders.AppChat
{
    public class HistoryMessageItem : AppPaddingViewHolder<HistoryMessage>
    {
        private TextView _title;
        private ImageView _arrow;

        public HistoryMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var holder = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewExtensions.DpToPx(32));
            holder.SetGravity(GravityFlags.Center);
            holder.Orientation = Orientation.Horizontal;
            holder.SetMargins(0, Dimensions.Padding);

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _title.SetFont(Base.Common.Resources.Fonts.Bold);
            _title.SetSize(Dimensions.TextSize);
            _title.SetTextColor(Colors.Primary.ToColor());
            holder.AddView(_title);

            _arrow = ViewBuilder.CreateView<ImageView>(Context, Dimensions.ButtonIconSize, Dimensions.ButtonIconSize);
            _arrow.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            // Starts at the collapsed rotation, so a row shows the same arrow as IsCollapsed true
            // until binding sets it.
            _arrow.Rotation = -90;
            holder.AddView(_arrow);
            _arrow.SetMarginLeft(Dimensions.Padding / 2);

            holder.Click -= OnClick;
            holder.Click += OnClick;
            
            itemView.AddView(holder);
        }

        private void OnClick(object sender, EventArgs e)
        {
            // Does nothing when no item is bound yet or the item carries no command.
            Item?.Command?.Execute();
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<HistoryMessageItem, HistoryMessage>();
            // Binds to this holder's write-only IsCollapsed, so each change of Collapsed reaches
            // the arrow.
            set.Bind(this).For(nameof(IsCollapsed)).To(x => x.Collapsed);
            set.Bind(_title).For("Text").To(x => x.Title);
            set.Apply();
        }

        public bool IsCollapsed
        {
            set
            {
                // The two rotations differ by 180 degrees: -90 when collapsed and 90 when
                // expanded, so each toggle flips the arrow.
                _arrow.Rotation = value ? -90 : 90;
            }
        }
    }
}
