/*
 * Builds the header row of a suggestion notification: a white rounded card with an icon, a bold
 * title and a chevron, which runs a command when tapped. Bind pushes the model's Title into the
 * text view. It pushes Action, Image and Collapsed into the holder's write-only Command, Icon and
 * Collapsed properties. Command stores the command for the click handler, and Icon replaces the
 * default notification image. Collapsed reshapes the row: it sets the chevron direction, the
 * padding below the card and whether the bottom corners are rounded. Tapping the card executes the
 * stored command.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.UI;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
	public class SuggestionNotificationHelperItem : BaseViewHolder<SuggestionNotificationHelper>
	{	
		private readonly TextView _title;
		private readonly ImageView _icon;
		private readonly ImageView _arrow;
		private readonly GradientDrawable _background;
		private readonly LinearLayout _holder;
		private readonly LinearLayout _view;
		
		/// <summary>
		/// Written only through the Command property and read by OnViewClick.
		/// </summary>
		private ZaldeniaCommand _command;

		public SuggestionNotificationHelperItem (ViewGroup itemView, IMvxAndroidBindingContext context) : base (itemView, context)
		{
			var context1 = itemView.Context;
			
			_view = (LinearLayout) itemView;
			_view.Orientation = Orientation.Vertical;
			_view.SetPadding(Dimensions.Padding, 0);
			// The initial bottom padding and the chevron rotation further down match the collapsed
			// look, before any binding runs.
			_view.SetPaddingBottom(Dimensions.Padding);
			
			_holder = ViewBuilder.CreateView<LinearLayout>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
			_holder.Orientation = Orientation.Horizontal;
			_view.AddView(_holder);
			
			_background = new GradientDrawable();
			
			// All four corners start rounded; Collapsed later replaces them with separate
			// per-corner radii.
			_background.SetCornerRadius(Dimensions.NotificationRadius);
			
			_background.SetColor(Colors.White.ToColor());
			_background.SetStroke(Constants.NoticeStrokeSize.DpToPx(), Colors.White.ToColor());
			_holder.Background = _background;
			_holder.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
			_holder.SetPadding(Dimensions.Padding);

			// A 24dp square icon shows the default notification image until an Icon binding
			// replaces it.
			_icon = ViewBuilder.CreateView<ImageView>(context1, 24.DpToPx());
			_icon.SetImageDrawable(Images.IconNotification.ToDrawable());
			_icon.SetMarginRight(10.DpToPx());
			_holder.AddView(_icon);

			var content = ViewBuilder.CreateView<LinearLayout>(context1, 0, ViewBuilder.Wrap);
			content.Orientation = Orientation.Vertical;
			content.SetGravity(GravityFlags.Top | GravityFlags.Left);
			_holder.AddView(content);
			// The weight lets the title column take the width left between the icon and the arrow.
			content.SetWeight(1);
					
			_title = ViewBuilder.CreateView<TextView>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
			_title.SetFont (Fonts.Bold);
			_title.SetSize(Dimensions.NotificationTitleSize);
			_title.SetTextColor(Colors.Text.ToColor());
			content.AddView(_title);
			
			_arrow = ViewBuilder.CreateView<ImageView>(context1, Dimensions.ButtonIconSize);
			_arrow.SetImageDrawable(Images.IconNotificationChevron.ToDrawable());
			_arrow.SetColorFilter(Colors.Text.ToColor());
			_holder.AddView(_arrow);
			_arrow.Rotation = 90;
			
			// The click handler sits on the card itself, so taps on the surrounding padding of the
			// item view do nothing.
			_holder.Click += OnViewClick;
		}
		
		public ZaldeniaCommand Command { set => _command = value; }
		/// <summary>
		/// A null image clears the icon.
		/// </summary>
		public ZaldeniaImage Icon { set => _icon.SetImageDrawable(value?.ToDrawable()); }
		public bool Collapsed
		{
			set
			{
				// Collapsed rows keep padding below and point the chevron at 90 degrees; expanded
				// rows drop the padding and turn it to 270, a half turn.
				_view.SetPaddingBottom(value ? Dimensions.Padding : 0);
				_arrow.Rotation = value ? 90 : 270;
				
				var topRadius = Dimensions.NotificationRadius;
				var bottomRadius = Dimensions.NotificationRadius;
				
				// Expanded rows square the bottom corners. With NotificationRadius 12, expanded
				// gives {12,12,12,12,0,0,0,0} and collapsed gives all twelves.
				var bottomLeftRadius = value ? Dimensions.NotificationRadius : 0;
				var bottomRightRadius = value ? Dimensions.NotificationRadius : 0;
				// Radii are x/y pairs in the order top-left, top-right, bottom-right, bottom-left.
				_background.SetCornerRadii(new float[] { topRadius, topRadius, bottomRadius, bottomRadius, 
					bottomRightRadius, bottomRightRadius, bottomLeftRadius, bottomLeftRadius });
			}
		}
		
		private void OnViewClick(object sender, EventArgs e)
		{
			// The command runs without a parameter; a null command makes the tap do nothing.
			_command?.Execute();		
		}

		protected override void Bind()
		{
			MvxFluentBindingDescriptionSet<SuggestionNotificationHelperItem,SuggestionNotificationHelper> set = this.CreateBindingSet<SuggestionNotificationHelperItem,SuggestionNotificationHelper>();
			
			set
				.Bind(_title)
				.For("Text")
				.To(x => x.Title);
			
			// Binding targets the holder itself, so these values arrive through its write-only
			// Command, Icon and Collapsed setters.
			set
				.Bind(this)
				.For("Command")
				.To(x => x.Action);
			
			set
				.Bind(this)
				.For("Icon")
				.To(x => x.Image);
			
			set
				.Bind(this)
				.For("Collapsed")
				.To(x => x.Collapsed);
			
			// None of the bindings take effect until the set is applied.
			set.Apply();		
		}
	}

	
}
