/*
 * Builds a notice card in the chat list: a rounded coloured bar on the left, then a bold title and
 * an HTML body in a web view. The card fills the row width between two side spacers. SetChatType
 * shows the spacer on one side or the other, sets gravity, and sets the card's colour, corners and
 * elevation. The Color setter tints both the bar and the title.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI
{
	public class ChatNoticeItemView : LinearLayout
	{
		#region private

		/// <summary>
		/// Card container; its background is _drawable and it takes all row width left by the
		/// spacers.
		/// </summary>
		private LinearLayout _holder;
		/// <summary>
		/// Background of the indicator bar; the Color setter tints it.
		/// </summary>
		private GradientDrawable _lineDrawable;
		private TextView _titleView;
		private AppWebView _textView;
		private GradientDrawable _drawable;
		private bool _isChatBot;
		private ShadowOutlineProvider _provider;
		/// <summary>
		/// Fixed spacers two paddings wide; SetChatType shows one of them to inset the card from
		/// that side.
		/// </summary>
		private View _spaceLeft;
		private View _spaceRight;

		#endregion private

		#region enums

		#endregion enums

		#region models

		#endregion models

		#region properties

		#endregion properties

		#region events

		#endregion events

		#region contructor

		public ChatNoticeItemView(Context context) : base(context)
		{
			Init(context);
		}

		/// <summary>
		/// Row layout is [_spaceLeft, _holder, _spaceRight]; _holder contains [bar, vertical
		/// title/body column].
		/// </summary>
		private void Init(Context context)
		{
			LayoutParameters = new LayoutParams(ViewBuilder.Match, ViewBuilder.Wrap);

			Orientation = Orientation.Horizontal;

			_provider = new ShadowOutlineProvider(2.DpToPx(), 1f, 1f);

			// Width 0 together with weight 1 below makes the card fill whatever width the visible
			// spacer leaves.
			_holder = ViewBuilder.CreateView<LinearLayout>(context, 0, ViewBuilder.Wrap);
			_holder.Orientation = Orientation.Horizontal;

			_drawable = new GradientDrawable();
			_holder.Background = _drawable;
			_holder.SetPadding(10.DpToPx());
			_holder.OutlineProvider = _provider;

			// The bar is NoticeIndicatorSize wide and matches the card's height.
			View lineView = ViewBuilder.CreateView<View>(context, Dimensions.NoticeIndicatorSize, ViewBuilder.Match);

			_lineDrawable = new GradientDrawable();

			// A radius of half the bar's width gives it fully rounded ends.
			_lineDrawable.SetCornerRadius(Dimensions.NoticeIndicatorSize / 2f);

			lineView.Background = _lineDrawable;

			lineView.SetMarginRight(Dimensions.Padding);

			// Width 0 with weight 1 lets the text column take the card width left after the bar
			// and its margin.
			LinearLayout rightLayout = ViewBuilder.CreateView<LinearLayout>(context, 0, ViewBuilder.Wrap);
			rightLayout.Orientation = Orientation.Vertical;

			_titleView = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
			_titleView.SetFont(Base.Common.Resources.Fonts.Bold);
			_titleView.SetSize(Dimensions.ChatMessageSize);

			_textView = ViewBuilder.CreateView<AppWebView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);

			// Custom shadow colours need API 28 or later.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
			{
				_holder.SetOutlineAmbientShadowColor(new Color(0, 0, 0, 80));
				_holder.SetOutlineSpotShadowColor(new Color(0, 0, 0, 80));
			}
			_holder.AddView(lineView);

			rightLayout.AddView(_titleView);
			rightLayout.AddView(_textView);

			_holder.AddView(rightLayout);
			rightLayout.SetWeight(1f);

			// Turned off so the card's elevation shadow is not cut off at this view's edges.
			SetClipToPadding(false);
			SetClipChildren(false);

			_spaceLeft = ViewBuilder.CreateView<View>(Context, Dimensions.Padding * 2, ViewBuilder.Match);
			_spaceLeft.Visibility = ViewStates.Gone;
			AddView(_spaceLeft);

			AddView(_holder);
			_holder.SetWeight(1f);

			_spaceRight = ViewBuilder.CreateView<View>(Context, Dimensions.Padding * 2, ViewBuilder.Match);
			_spaceRight.Visibility = ViewStates.Gone;
			AddView(_spaceRight);
		}

		#endregion contructor

		#region public

		public string Title
		{
			get => _titleView.Text;
			set
			{
				// Null or empty titles hide the title view; in that case the old text is kept but
				// not shown.
				if (value != null && !string.IsNullOrEmpty(value))
				{
					_titleView.Visibility = ViewStates.Visible;
					_titleView.Text = value;
					_titleView.LayoutParameters = new LayoutParams(ViewBuilder.Wrap, ViewBuilder.Wrap);
				}
				else
				{
					_titleView.Visibility = ViewStates.Gone;
				}
			}
		}

		public string Body
		{
			// The body is HTML text handed straight to the web view.
			get => _textView.Data;
			set
			{
				_textView.Data = value;
				_textView.LayoutParameters = new LayoutParams(ViewBuilder.Wrap, ViewBuilder.Wrap);
			}
		}

		public ZaldeniaColor Color
		{
			set
			{
				// A null colour leaves both the bar and the title with their current colours.
				var fColor = value?.ToColor();

				if (fColor == null)
				{
					return;
				}
				else
				{
					_lineDrawable.SetColor((int)fColor.Value);
					_titleView.SetTextColor(fColor.Value);
				}
			}
		}

		public bool IsChatBot
		{
			get => _isChatBot;
			set
			{
				_isChatBot = value;
				SetChatType(_isChatBot);
			}
		}

		/// <summary>
		/// A bot notice gets white, an 8dp shadow and a square top-left corner. A sent notice gets
		/// the send background colour, no elevation and a square top-right corner.
		/// </summary>
		public void SetChatType(bool isChatBot)
		{
			float topLeft = 5.DpToPx();
			float topRight = 5.DpToPx();
			float bottomLeft = 5.DpToPx();
			float bottomRight = 5.DpToPx();
			if (_isChatBot)
			{
				topLeft = 0;
				SetGravity(GravityFlags.Left);
				_drawable?.SetColor((int)Colors.White.ToColor());
				_holder.Elevation = 8.DpToPx();
			}
			else
			{
				topRight = 0;
				_drawable?.SetColor((int)SelfArrangeColors.SendChatMessageBackground.ToColor());
				SetGravity(GravityFlags.Right);
				_holder.Elevation = 0.DpToPx();
			}

			var radii = new float[] { topLeft, topLeft, topRight, topRight, bottomRight, bottomRight, bottomLeft, bottomLeft };
			_drawable?.SetCornerRadii(radii);

			// For a bot notice, the right spacer is shown, so the card is inset from the right;
			// for a sent notice the left spacer insets it from the left.
			_spaceLeft.Visibility = isChatBot ? ViewStates.Gone : ViewStates.Visible;
			_spaceRight.Visibility = isChatBot ? ViewStates.Visible : ViewStates.Gone;
		}

		#endregion public

		#region private

		#endregion private

		#region static

		#endregion static
	}
}
