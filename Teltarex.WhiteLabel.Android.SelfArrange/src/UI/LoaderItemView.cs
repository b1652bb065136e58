/*
 * Builds a chat item showing a progress circle next to an optional bold title and regular
 * subtitle. It is styled as a bot or sent bubble in the same way as the other chat items. The
 * bubble is an inner row with its own background drawable. The outer vertical layout sets which
 * side it sits on and gets the elevation.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Widget.Progress;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI
{
	public class LoaderItemView : LinearLayout
	{
		#region private

		private TextView _titleView;
		private TextView _subTitleView;
		private string _title;
		private string _subTitle;
		private bool _isChatBot;
		/// <summary>
		/// Bubble background; SetChatType changes its colour and corners.
		/// </summary>
		private GradientDrawable _drawable;

		#endregion private

		#region enums

		#endregion enums

		#region models

		#endregion models

		#region properties

		/// <summary>
		/// A null or whitespace title hides the title view instead of leaving a blank line.
		/// </summary>
		public string Title
		{
			get => _title;
			set
			{
				_title = value;
				_titleView.Text = _title;
				_titleView.Visibility = !string.IsNullOrWhiteSpace(_title) ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		/// <summary>
		/// A null or whitespace subtitle is hidden the same way as the title.
		/// </summary>
		public string Subtitle
		{
			get => _subTitle;
			set
			{
				_subTitle = value;
				_subTitleView.Text = _subTitle;
				_subTitleView.Visibility = !string.IsNullOrWhiteSpace(_subTitle) ? ViewStates.Visible : ViewStates.Gone;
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
		/// A bot loader sits left on white with a square top-left corner and 5dp elevation. A sent
		/// loader sits right on the send background colour with a square top-right corner and no
		/// elevation.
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
				// Elevation is set on this whole item, not on the inner bubble row.
				Elevation = 5.DpToPx();
			}
			else
			{
				topRight = 0;
				_drawable?.SetColor((int)SelfArrangeColors.SendChatMessageBackground.ToColor());
				SetGravity(GravityFlags.Right);
				Elevation = 0.DpToPx();
			}

			// Radius pairs run top-left, top-right, bottom-right, bottom-left; a sent loader gets
			// {5dp,5dp,0,0,5dp,5dp,5dp,5dp}.
			var radii = new float[] { topLeft, topLeft, topRight, topRight, bottomRight, bottomRight, bottomLeft, bottomLeft };
			_drawable?.SetCornerRadii(radii);
		}

		#endregion properties

		#region events

		#endregion events

		#region contructor

		public LoaderItemView(Context context) : base(context)
		{
			Initialize(context);
		}

		/// <summary>
		/// Layout is [root row: loader circle, vertical column of title and subtitle]; both text
		/// views stay visible until Title or Subtitle is set.
		/// </summary>
		private void Initialize(Context context)
		{
			Orientation = Orientation.Vertical;

			// root layout
			LinearLayout root = ViewBuilder
				.CreateView<LinearLayout>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
			root.Orientation = Orientation.Horizontal;
			root.SetGravity(GravityFlags.CenterVertical);
			root.SetPadding(Dimensions.Padding);
			AddView(root);

			_drawable = new GradientDrawable();
			root.Background = _drawable;

			// loader itself
			CircleProgressView loader = ViewBuilder
				.CreateView<CircleProgressView>(context, Dimensions.ButtonLoaderSize);
			loader.SetColor(Colors.Text.ToColor());
			// Ring stroke thickness in the progress view's own units.
			loader.SetThickness(3);
			root.AddView(loader);
			loader.SetMarginRight(Dimensions.Padding);

			//container
			LinearLayout container = ViewBuilder
				.CreateView<LinearLayout>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
			container.Orientation = Orientation.Vertical;
			root.AddView(container);

			//title
			_titleView = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
			_titleView.SetTextColor(Colors.Text.ToColor());
			_titleView.SetSize(Dimensions.TextSize);
			_titleView.SetFont(Base.Common.Resources.Fonts.Bold);

			//Message
			_subTitleView = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
			_subTitleView.SetTextColor(Colors.Text.ToColor());
			_subTitleView.SetSize(Dimensions.TextSize);
			_subTitleView.SetFont(Base.Common.Resources.Fonts.Regular);

			//add stuff

			container.AddView(_titleView);
			container.AddView(_subTitleView);
		}

		#endregion contructor

		#region public

		#endregion public

		#region private

		#endregion private

		#region static

		#endregion static
	}
}
