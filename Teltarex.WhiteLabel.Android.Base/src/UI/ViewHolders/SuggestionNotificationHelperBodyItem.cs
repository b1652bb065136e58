/*
 * Builds the body row of a suggestion notification as a white card with square top corners and
 * rounded bottom corners. The card holds a text and a TextButton that stays hidden until a binding
 * makes it visible. The constructor builds the layout inside the item view supplied by the list.
 * Bind connects the item's Title to the text and its Action to both the button's command and its
 * visibility. The square top corners match the header card, whose bottom corners become square
 * when it is not collapsed.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.UI;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
	public class SuggestionNotificationHelperBodyItem : BaseViewHolder<SuggestionNotificationHelperBody>
	{	
		private readonly TextView _text;
		private readonly TextButton _button;
		private LinearLayout _view;

		public SuggestionNotificationHelperBodyItem (ViewGroup itemView, IMvxAndroidBindingContext context) : base (itemView, context)
		{
			Context context1 = itemView.Context;
			
			// The item view must be a LinearLayout, or this cast throws InvalidCastException.
			_view = (LinearLayout) itemView;
			_view.Orientation = Orientation.Vertical;
			_view.SetPadding(Dimensions.Padding, 0);

			var inner = ViewBuilder.CreateView<LinearLayout>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
			inner.Orientation = Orientation.Horizontal;
			_view.AddView(inner);
			
			var background = new GradientDrawable();
			var radiusTopBottom = 0;
			var radius = 0;
			var radiusBottom = Dimensions.NotificationRadius;
			// The eight values are x/y radius pairs for top-left, top-right, bottom-right and
			// bottom-left, so the top stays square and both bottom corners get NotificationRadius.
			background.SetCornerRadii(new float[] { radiusTopBottom, radiusTopBottom, radius, radius, radiusBottom, radiusBottom, 
				Dimensions.NotificationRadius, Dimensions.NotificationRadius });
			
			background.SetColor(Colors.White.ToColor());
			// The stroke uses the same white as the fill.
			background.SetStroke(Constants.NoticeStrokeSize.DpToPx(), Colors.White.ToColor());
			inner.Background = background;
			inner.SetMarginBottom(Dimensions.Padding);
			inner.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
			// There is no top padding, so the text begins at the card's top edge; the sides and
			// bottom are padded.
			inner.SetPadding(Dimensions.Padding, 0, Dimensions.Padding, Dimensions.Padding);
			
			// A width of 0 with the weight of 1 below lets the content take all the remaining
			// horizontal space.
			var content = ViewBuilder.CreateView<LinearLayout>(context1, 0, ViewBuilder.Wrap);
			content.Orientation = Orientation.Vertical;
			content.SetGravity(GravityFlags.Top | GravityFlags.Left);
			inner.AddView(content);
			content.SetWeight(1);
			
					
			_text = ViewBuilder.CreateView<TextView>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
			_text.SetFont (Fonts.Regular);
			_text.SetSize(Dimensions.TextSize);
			_text.SetTextColor(Colors.Text.ToColor());
			content.AddView(_text);
			
			_button = ViewBuilder.CreateView<TextButton> (Context, ViewBuilder.Wrap);
			content.AddView(_button);
			// The button starts hidden; the Visibility binding below decides whether it appears.
			_button.Visibility = ViewStates.Gone;
		}

		protected override void Bind()
		{
			MvxFluentBindingDescriptionSet<SuggestionNotificationHelperBodyItem,SuggestionNotificationHelperBody> set = this.CreateBindingSet<SuggestionNotificationHelperBodyItem,SuggestionNotificationHelperBody>();
			
			set
				.Bind(_text)
				.For("Text")
				.To(x => x.Title);
			
			// The same Action feeds the button's Command here and its Visibility in the next
			// binding.
			set
				.Bind(_button)
				.For("Command")
				.To(x => x.Action);

			// ZaldeniaCommandToVisibilityConverter turns the Action command into a visibility
			// value for the button.
			set
				.Bind(_button)
				.For("Visibility")
				.To(x => x.Action)
				.WithConversion(new ZaldeniaCommandToVisibilityConverter(),null);
			
			// None of the bindings take effect until the set is applied.
			set.Apply();
		}
	}
}
