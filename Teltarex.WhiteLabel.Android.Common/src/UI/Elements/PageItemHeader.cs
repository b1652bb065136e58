/*
 * A horizontal header row for a collapsible page item, with an optional round arrow badge, a bold
 * title that takes the spare width and a regular value text on the right. Init builds the children
 * once from the constructor. Afterwards the IsCollapsed setter rotates the arrow and recolours its
 * oval background. Collapsable shows or hides the badge and adjusts the left padding so the title
 * stays clear of the edge.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements
{
	public class PageItemHeader : LinearLayout
	{
		private Context _context;

		private LinearLayout _iconHolder;
		private ImageView _icon;
		private TextView _title;
		private TextView _value;

		private GradientDrawable _bg;

		private bool _isCollapsed;


		public PageItemHeader(Context context) : base(context)
		{
			Init(context);
		}

		private void Init(Context context)
		{
			_context = context;

			LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Match, ViewBuilder.Wrap);
			SetMinimumHeight(64.DpToPx());
			SetGravity(GravityFlags.CenterVertical);
			Orientation = Orientation.Horizontal;

			// A left padding of half Padding leaves room for the visible icon holder. The
			// Collapsable setter widens it to twice Padding when the holder is hidden, and the
			// right padding stays twice Padding in both cases.
			SetPadding(Dimensions.Padding / 2, 0, Dimensions.Padding * 2, 0);

			_iconHolder = ViewBuilder.CreateView<LinearLayout>(_context, 24.DpToPx(), 24.DpToPx());
			_iconHolder.SetGravity(GravityFlags.Center);
			_iconHolder.SetMarginRight(Dimensions.Padding / 2);

			// The background drawable is kept in a field so IsCollapsed can recolour the same oval
			// later instead of replacing it.
			_bg = new GradientDrawable();
			_bg.SetColor(Core.UI.Colors.CollapsedArrowBackground.ToColor());
			_bg.SetShape(ShapeType.Oval);
			_iconHolder.Background = _bg;

			_icon = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize);
			_icon.SetImageDrawable(Core.UI.Images.IconArrowRight.ToDrawable());
			_icon.SetColorFilter(Core.UI.Colors.Text.ToColor());
			// Starts rotated 90 degrees with the collapsed colour, the same angle and colour the
			// IsCollapsed setter picks when it is set to true.
			_icon.Rotation = 90;
			_iconHolder.AddView(_icon);
			AddView(_iconHolder);

			// Width 0 with weight 1 makes the title fill whatever the icon and value leave, which
			// pushes the value to the right edge.
			_title = ViewBuilder.CreateView<TextView>(_context, width: 0);
			_title.SetSize(Dimensions.ValueSize);
			_title.SetFont(Fonts.Bold);
			_title.SetTextColor(Core.UI.Colors.Text.ToColor());
			AddView(_title);
			_title.SetWeight(1);

			_value = ViewBuilder.CreateView<TextView>(_context, width: ViewBuilder.Wrap);
			_value.SetSize(Dimensions.ValueSize);
			_value.SetFont(Fonts.Regular);
			_value.SetTextColor(Core.UI.Colors.Text.ToColor());
			AddView(_value);
		}

		public bool IsCollapsed
		{
			get { return _isCollapsed; }
			set
			{
				// The angle comes from the new value, so the arrow reflects the state set by this
				// assignment: 90 when collapsed, -90 when expanded.
				int angle = -90;
				if(value)
				{
					angle = 90;
				}

				_icon.Rotation = angle;
				_bg.SetColor(value ? Core.UI.Colors.CollapsedArrowBackground.ToColor() : Core.UI.Colors.CollapseArrowBackground.ToColor());
				_isCollapsed = value;
			}
		}

		/// <summary>
		/// Write-only and independent of IsCollapsed. It only toggles the badge and the matching
		/// left padding.
		/// </summary>
		public bool Collapsable
		{
			set
			{
				_iconHolder.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
				SetPadding(value ? Dimensions.Padding / 2 : Dimensions.Padding * 2, 0, Dimensions.Padding * 2, 0);
			}
		}

		public string Title
		{
			set { _title.Text = value; }
		}

		public string Value
		{
			set { _value.Text = value; }
		}
	}
}
