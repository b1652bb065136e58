/*
 * Renders a tappable row of an add icon followed by a bold, primary-colored label, and passes taps
 * to a command taken from the bound item. The constructor builds and styles the child views once
 * per holder. Bind then connects the label to the item's Command.Text and pushes the item's
 * Command into the write-only Command property, which the click handler reads at the moment of the
 * tap.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core;
using Zaldenia.Core.Commands;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class AddConditionListItem : BaseViewHolder<Core.BL.Helpers.AddConditionListItem>
    {
        readonly TextView _title;

        ZaldeniaCommand _command;

        public AddConditionListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // The row container must be a LinearLayout, because the as-cast otherwise yields null
            // and the gravity call throws.
            itemView.SetPadding(Dimensions.Padding);
            (itemView as LinearLayout).SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);

            var icon = ViewBuilder.CreateView<ImageView>(Context, 24.DpToPx(), 24.DpToPx());
            itemView.AddView(icon);
            icon.SetImageDrawable(Images.IconAdd.ToDrawable());
            icon.SetMarginRight(Dimensions.Padding);

            // A zero width plus the weight of 1 set below lets the label take all the width left
            // after the 24dp icon and its right margin.
            _title = ViewBuilder.CreateView<TextView>(Context, 0, ViewBuilder.Wrap);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetSize(Dimensions.TextSize);
            _title.SetTextColor(Core.UI.Colors.Primary.ToColor());
            itemView.AddView(_title);
            _title.SetWeight(1);
            
            itemView.Click -= OnViewClick;
            itemView.Click += OnViewClick;
        }

        /// <summary>
        /// This property is write-only and is filled only by the binding in Bind. Until then it is
        /// null, and the null-conditional call in the click handler makes taps do nothing.
        /// </summary>
        public ZaldeniaCommand Command
        {
            set => _command = value;
        }

        void OnViewClick(object sender, EventArgs e) => _command?.Execute();

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<AddConditionListItem, Core.BL.Helpers.AddConditionListItem>();
            bindingSet.Bind(_title).For(nameof(TextView.Text)).To(x => x.Command.Text);
            bindingSet.Bind(this).For(nameof(Command)).To(x => x.Command);
            bindingSet.Apply();
        }
    }
}
