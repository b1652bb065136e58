/*
 * Shows one BaseRelation as a list row: a subtitle above a bold, at most two-line title on the
 * left, an amount text on the right, and a divider underneath. Bind ties the title, the subtitle,
 * the subtitle's visibility and the selection state to the relation. Update, called with the row's
 * position and the list size, decides only whether the divider shows. Selection is shown solely by
 * switching the whole item's background colour.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
	public class BaseRelationItem : BaseViewHolder<BaseRelation>
	{
		Context _context;
		ViewGroup _itemView;
		TextView _title;
		TextView _subTitle;
		TextView _amount;
		AppHorizontalDivider _divider;

		public BaseRelationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
		{
			_context = itemView.Context;
			// The item view is cast to LinearLayout next, so it must be one or construction throws
			// InvalidCastException; vertical orientation stacks the row above the divider.
			_itemView = itemView;
			((LinearLayout)_itemView).Orientation = Orientation.Vertical;
			_itemView.SetBackgroundColor(Colors.White.ToColor());

			var item = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
			item.Orientation = Orientation.Horizontal;
			item.SetGravity(GravityFlags.CenterY);
			item.SetPadding(Dimensions.Padding, 0);
			// Keeps the row at least 64 dp tall even when the subtitle is hidden and the title
			// fits on one line.
			item.SetMinimumHeight(64.DpToPx());

			var left = ViewBuilder.CreateView<LinearLayout>(_context, 0, ViewBuilder.Wrap);
			left.Orientation = Orientation.Vertical;
			left.SetPaddingRight(Dimensions.Padding);

			_subTitle = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);      
			_subTitle.SetFont(Fonts.Regular);
			_subTitle.SetSize(Dimensions.TabTitleSize);
			_subTitle.SetTextColor(Colors.Text.ToColor());

			_title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
			_title.SetFont(Fonts.Bold);
			_title.SetSize(Dimensions.TextSize);
			_title.SetTextColor(Colors.Text.ToColor());
			_title.SetMaxLines(2);
			_title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;

			// Subtitle is added first, so it sits above the title.
			left.AddView(_subTitle);
			left.AddView(_title);

			// The amount takes only its natural width; the left column, with zero width and weight
			// 1, gets the rest, which pushes the amount to the right edge.
			_amount = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);      
			_amount.SetFont(Fonts.Regular);
			_amount.SetSize(Dimensions.TextSize);
			_amount.SetTextColor(Colors.Text.ToColor());

			item.AddView(left);
			left.SetWeight(1f);
			item.AddView(_amount);

			_itemView.AddView(item);

			_divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context, ViewBuilder.Match, Dimensions.DividerHeight);
			// Starts hidden; Update sets it per row from the row's position.
			_divider.Visibility = ViewStates.Gone;
      _divider.SetMargins(0, 0);
			_itemView.AddView(_divider);
		}

		/// <summary>
		/// Write-only, bound to IsSelected: true paints the whole item PrimaryLight, false restores
		/// the white set in the constructor.
		/// </summary>
		public bool Selected
		{
			set {
				_itemView.SetBackgroundColor(value ? Colors.PrimaryLight.ToColor() : Colors.White.ToColor());
			}
		}

		/// <summary>
		/// Gone rather than Invisible, so a row without a subtitle lays out the title alone; the
		/// getter just reports the current visibility.
		/// </summary>
		public bool HasSubTitle
		{
			get { return _subTitle.Visibility == ViewStates.Visible; }
			set	{
				_subTitle.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		protected override void Bind()
		{
			var set = this.CreateBindingSet<BaseRelationItem, BaseRelation>();
			set.Bind(_subTitle).For("Text").To(x => x.SubTitle);
			set.Bind(this).For("HasSubTitle").To(x => x.HasSubTitle);
			set.Bind(_title).For("Text").To(x => x.Title);
			set.Bind(this).For("Selected").To(x => x.IsSelected);
			set.Apply();
		}

		public override void Update(BaseRelation data, int position, int total)
		{
      // Only the last row hides its divider: with total 5, position 4 hides it and positions 0 to
      // 3 show it.
      _divider.Visibility = position == total -1 ? ViewStates.Gone : ViewStates.Visible;
		}
	}
}
