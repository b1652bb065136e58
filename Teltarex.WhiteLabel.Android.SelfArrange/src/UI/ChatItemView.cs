/*
 * Builds and styles one chat message bubble: a text or HTML body, an optional Content slot and an
 * optional underlined edit link that runs a command. Weighted spacers on each side push the bubble
 * left for bot messages or right for sent ones, and SetChatType sets its colour, corners and
 * shadow. After the first layout pass, the view records the width the bubble may use.
 * CalculateWidth then uses that width to put the edit link beside the text when both fit, or below
 * it when they do not.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using System;
using System.Text.RegularExpressions;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI
{
	public class ChatItemView : LinearLayout, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener
	{
		#region private

		private readonly TextView _textView;
		private readonly AppWebView _htmlView;
		private readonly GradientDrawable _drawable;
		private bool _isChatBot;
		private readonly ShadowOutlineProvider _provider;
		public LinearLayout Content;
		public LinearLayout Holder;
		/// <summary>
		/// Width in pixels that Holder may use. OnGlobalLayout sets it once, so it stays 0 until
		/// the first layout pass.
		/// </summary>
		private int _holderWidth;
		/// <summary>
		/// _left and _right are zero-width spacers with weight 1; SetChatType shows one and hides
		/// the other, which pushes Holder to the opposite side.
		/// </summary>
		private readonly View _left;
		private readonly View _right;
		private readonly TextView _edit;
		/// <summary>
		/// Raw text last given to Text; CalculateWidth measures this string, so it is null or empty
		/// when only Html was set.
		/// </summary>
		private string _text;
		private ZaldeniaCommand _command;

		#endregion private

		#region enums

		#endregion enums

		#region models

		#endregion models

		#region properties

		/// <summary>
		/// Setting this restyles the bubble at once through SetChatType.
		/// </summary>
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
		/// Makes the plain text look like a link by underlining it in the normal text colour.
		/// </summary>
		public void SetUrl()
		{
			_textView.SetTextColor(Colors.Text.ToColor());
			_textView.PaintFlags = PaintFlags.UnderlineText;
		}

		/// <summary>
		/// Bot messages get a white bubble on the left with an 8dp shadow and a square top-left
		/// corner. Sent messages get the send background colour on the right, with no elevation and
		/// a square top-right corner.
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
				_left.Visibility = ViewStates.Gone;
				_right.Visibility = ViewStates.Visible;
				_drawable?.SetColor((int)Colors.White.ToColor());
				Holder.Elevation = 8.DpToPx();
			}
			else
			{
				topRight = 0;
				_drawable?.SetColor((int)SelfArrangeColors.SendChatMessageBackground.ToColor());
				_left.Visibility = ViewStates.Visible;
				_right.Visibility = ViewStates.Gone;
				Holder.Elevation = 0.DpToPx();
			}

			// GradientDrawable takes x/y radius pairs in the order top-left, top-right,
			// bottom-right, bottom-left; for a bot bubble this is {0,0,5dp,5dp,5dp,5dp,5dp,5dp}.
			var radii = new float[] { topLeft, topLeft, topRight, topRight, bottomRight, bottomRight, bottomLeft, bottomLeft };
			_drawable?.SetCornerRadii(radii);
		}

		#endregion properties

		#region events

		#endregion events

		#region contructor

		/// <summary>
		/// Builds a horizontal row of [_left, Holder, _right]; Holder holds the text view, a hidden
		/// web view, the Content slot and a hidden edit link, in that order.
		/// </summary>
		public ChatItemView(Context context) : base(context)
		{
			_provider = new ShadowOutlineProvider(2.DpToPx(), 1f, 1f);

			LayoutParameters = new LayoutParams(ViewBuilder.Match, ViewBuilder.Wrap);
			Orientation = Orientation.Vertical;

			LinearLayout container = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
			container.Orientation = Orientation.Horizontal;

			_left = ViewBuilder.CreateView<View>(Context, 0, ViewBuilder.Wrap);
			_left.Visibility = ViewStates.Gone;
			container.AddView(_left);
			_left.SetWeight(1F);

			Holder = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
			Holder.Orientation = Orientation.Horizontal;
			Holder.SetGravity(GravityFlags.Right | GravityFlags.CenterVertical);

			Holder.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);
			_drawable = new GradientDrawable();
			Holder.Background = _drawable;
			Holder.OutlineProvider = _provider;
			// Clips the bubble's background and children to the outline from the shadow provider,
			// so content follows the bubble's shape.
			Holder.ClipToOutline = true;

			_textView = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
			_textView.SetFont(Base.Common.Resources.Fonts.Regular);
			_textView.SetSize(Dimensions.ChatMessageSize);
			_textView.SetTextColor(Colors.Text.ToColor());
			_textView.BreakStrategy = BreakStrategy.Simple;
			_textView.HyphenationFrequency = HyphenationFrequency.Normal;
			Holder.AddView(_textView);

			_htmlView = ViewBuilder.CreateView<AppWebView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
			_htmlView.Visibility = ViewStates.Gone;
			_htmlView.VerticalScrollBarEnabled = false;
			_htmlView.HorizontalScrollBarEnabled = false;
			Holder.AddView(_htmlView);

			Content = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);

			Holder.AddView(Content);

			_edit = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
			_edit.SetFont(Base.Common.Resources.Fonts.Regular);
			_edit.SetSize(Dimensions.ChatMessageSize);
			_edit.SetTextColor(Colors.UnderlinedButton.ToColor());
			_edit.PaintFlags = PaintFlags.UnderlineText;
			Holder.AddView(_edit);
			_edit.SetMarginLeft(8.DpToPx());
			_edit.Visibility = ViewStates.Gone;
			// Removing before adding keeps at most one OnEdit subscription on the link.
			_edit.Click -= OnEdit;
			_edit.Click += OnEdit;

			container.AddView(Holder);

			_right = ViewBuilder.CreateView<View>(Context, 0, ViewBuilder.Wrap);
			container.AddView(_right);
			_right.SetWeight(1F);

			// The outline shadow colour setters exist only from API 28, so older devices keep the
			// default shadow colour.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
			{
				Holder.SetOutlineAmbientShadowColor(new Color(0, 0, 0, 80));
				Holder.SetOutlineSpotShadowColor(new Color(0, 0, 0, 80));
			}

			AddView(container);

			// Children are not clipped to this view's padding or bounds, which leaves room for the
			// elevated Holder's shadow.
			SetClipToPadding(false);
			SetClipChildren(false);
			ViewTreeObserver.AddOnGlobalLayoutListener(this);
		}

		private void OnEdit(object sender, EventArgs e)
		{
			_command?.Execute();
		}

		#endregion contructor

		#region public

		/// <summary>
		/// Measures the glyph bounds of value in pixels at the given typeface and size; null or
		/// empty text yields 0.
		/// </summary>
		private int GetTextWidth(string value, Typeface typeFace, float textSize)
		{
			if (!string.IsNullOrEmpty(value))
			{
				Paint p = new Paint();
				Rect bounds = new Rect();
				p.SetTypeface(typeFace);
				p.TextSize = textSize;
				p.GetTextBounds(value, 0, value.Length, bounds);
				return bounds.Width();
			}

			return 0;
		}

		/// <summary>
		/// Runs only after the first layout, because the listener removes itself. Holder's width is
		/// the measured width minus padding on both sides.
		/// </summary>
		public void OnGlobalLayout()
		{
			ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
			_holderWidth = MeasuredWidth - Dimensions.Padding * 2;
			CalculateWidth();
		}

		/// <summary>
		/// Example: with _holderWidth 600, text 450 and edit link 200, 600−450=150 is less than
		/// 200, so the link goes below the text. If the text were 350, 250≥200 keeps the link
		/// beside it. An empty link always gives a horizontal layout.
		/// </summary>
		private void CalculateWidth()
		{
			int textWidth = GetTextWidth(_text, _textView.Typeface, _textView.TextSize);

			int editTextWidth = GetTextWidth(_edit.Text, _edit.Typeface, _edit.TextSize);

			if (editTextWidth > 0)
			{
				var newOrientation = _holderWidth - textWidth < editTextWidth ? Orientation.Vertical : Orientation.Horizontal;

				if (Holder.Orientation != newOrientation)
				{
					Holder.Orientation = newOrientation;
				}
			}
			else
			{
				Holder.Orientation = Orientation.Horizontal;
			}
		}

		public string Text
		{
			get => _text;
			set
			{
				_text = value;
				_textView.Text = value;
				// Resets the text view's layout to wrap content so its size follows the new text.
				_textView.LayoutParameters = new LayoutParams(ViewBuilder.Wrap, ViewBuilder.Wrap);
				CalculateWidth();
			}
		}

		public ZaldeniaCommand Command
		{
			get => _command;
			set
			{
				_command = value;
				// A non-null command supplies the link's caption and shows the link, then
				// re-checks whether it still fits beside the text.
				if (value != null)
				{
					_edit.Text = _command.Text;
					_edit.Visibility = ViewStates.Visible;
					CalculateWidth();
				}
				else
				{
					_edit.Visibility = ViewStates.Gone;
				}
			}
		}

		/// <summary>
		/// Switches the bubble to HTML: the web view is shown and the plain text view is hidden.
		/// The text view is not shown again here.
		/// </summary>
		public string Html
		{
			set
			{
				_htmlView.Visibility = ViewStates.Visible;
				_textView.Visibility = ViewStates.Gone;
				_htmlView.Data = value;
				_htmlView.LayoutParameters = new LayoutParams(ViewBuilder.Wrap, ViewBuilder.Wrap);
			}
		}

		#endregion public

		#region private

		#endregion private

		#region static

		#endregion static
	}
}
