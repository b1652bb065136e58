/*
 * Builds a fixed-layout list row for an InfoCommand entirely in code and binds it through
 * MvvmCross. The constructor assembles the view tree once per holder: an 80dp white row holding a
 * 32dp icon box and a text column, followed by a divider, all stacked vertically in the item view.
 * Bind later attaches the item's Icon, Title and Body to the icon and the two text views, so it
 * relies on the fields the constructor set.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;

namespace Teltarex.WhiteLabel.Android.OnBoarding.UI.ViewHolders.ListItems
{
    public class InfoCommandView : BaseViewHolder<InfoCommand>
    {
        private Context _context;
        private ImageView _icon;
        private TextView _title;
        private TextView _open;
        public InfoCommandView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // The item view's context is kept and used for every view created below.
            _context = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            var contentView = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, 80.DpToPx());
            contentView.SetBackgroundColor(Color.White);
            contentView.SetPadding(Dimensions.Padding, 0);
            contentView.SetGravity(GravityFlags.CenterVertical);
            // A 32dp box with centered gravity leaves 4dp around the 24dp icon on each side.
            var containerView = ViewBuilder.CreateView<LinearLayout>(_context, 32.DpToPx(), 32.DpToPx());
            containerView.SetGravity(GravityFlags.Center);
            _icon = ViewBuilder.CreateView<ImageView>(_context, 24.DpToPx(), 24.DpToPx());
            containerView.AddView(_icon);
            var textContentView = ViewBuilder.CreateView<LinearLayout>(_context, width: 0, height: ViewBuilder.Wrap);
            textContentView.Orientation = Orientation.Vertical;
            textContentView.SetMarginLeft(Dimensions.Padding);
            _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetTextColor(Colors.Text.ToColor());
            _open = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _open.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _open.SetSize(Dimensions.TextSize);
            _open.SetTextColor(Colors.Text.ToColor());
            var arrowText = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            arrowText.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            arrowText.SetSize(Dimensions.ValueSize);
            arrowText.SetTextColor(Colors.Text.ToColor());
            arrowText.SetBackgroundColor(Colors.Gray.ToColor());
            arrowText.SetPaddingRight(Dimensions.Padding);
            textContentView.AddView(_title);
            textContentView.AddView(_open);
            contentView.AddView(containerView);
            contentView.AddView(textContentView);
            // With zero width and weight 1, the text column takes all horizontal space left after
            // the 32dp icon box, so long text wraps inside the row.
            textContentView.SetWeight(1);
            var divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(contentView);
            itemView.AddView(divider);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<InfoCommandView, InfoCommand>();
            // "Icon" binds by name to the write-only Icon property below rather than to a property
            // of an Android view.
            set.Bind(this).For("Icon").To(x => x.Icon);
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(_open).For(v => v.Text).To(x => x.Body);
            set.Apply();
        }
        /// <summary>
        /// A null icon gives a null drawable, which clears any image the view showed before.
        /// </summary>
        public ZaldeniaImage Icon { set => _icon.SetImageDrawable(value?.ToDrawable()); }
    }
}
