/*
 * Builds a list row for a CommandHelper item: a white padded card holding a full-width button with
 * a centred line of text beneath it. The constructor creates the views once. Bind then links the
 * button's command and the text to the item's Command and SubTitle through an MvvmCross binding
 * set.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using JavaObject = Java.Lang.Object;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.ListItems
{
    public class CommandHelperItem : BaseViewHolder<CommandHelper>
    {
        private Context _context;

        private AppButton _button;
        private TextView _text;

        public CommandHelperItem(ViewGroup itemView, MvvmCross.Platforms.Android.Binding.BindingContext.IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // Below, itemView is cast to LinearLayout, so the row container passed in must be one;
            // any other ViewGroup throws InvalidCastException.
            _context = itemView.Context;
            
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            var content = ViewBuilder.CreateView<LinearLayout>(
                _context,
                ViewBuilder.Match,
                ViewBuilder.Wrap);

            content.SetPadding(Dimensions.Padding);
            content.Orientation = Orientation.Vertical;
            content.SetBackgroundColor(Colors.White.ToColor());

            itemView.AddView(content);

            _button = ViewBuilder.CreateView<AppButton>(
             _context,
             ViewBuilder.Match,
             Dimensions.ButtonHeight);

            // Margins of 8 through DpToPx above and below separate the button from the card's top
            // padding and from the text under it.
            _button.SetMarginBottom(8.DpToPx());
            _button.SetMarginTop(8.DpToPx());

            content.AddView(_button);

            _text = ViewBuilder.CreateView<TextView>(
           _context,
           ViewBuilder.Match,
           ViewBuilder.Wrap);

            // The minimum height keeps the text line from collapsing when SubTitle is empty.
            _text.SetMinimumHeight(20.DpToPx());
            _text.SetTextColor(Colors.Text.ToColor());
            TextUtils.SetSize(_text, (float)Dimensions.LabelSize);
            TextUtils.SetFont(_text, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _text.Gravity = GravityFlags.Center;

            content.AddView(_text);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<CommandHelperItem, CommandHelper>();
            // Target properties are named by string and resolved by MvvmCross at run time, so the
            // compiler does not catch a misspelt name. Apply must come after every Bind call to
            // activate the set.
            set.Bind(_button).For("Command").To(x => x.Command);
            set.Bind(_text).For("Text").To(x => x.SubTitle);
            set.Apply();
        }
    }
}
