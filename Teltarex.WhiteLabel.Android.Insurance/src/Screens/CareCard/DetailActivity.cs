/*
 * Shows one care card as HTML in a web view below a navigation bar whose subtitle comes from the
 * view model. CreateView builds the views, stacks the card and a shimmer placeholder in the same
 * content area, and binds the title, subtitle, HTML and IsLoading. The IsLoading setter switches
 * the two stacked views. It needs both fields assigned, which CreateView does before the binding
 * is applied.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using BVH = Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using IVH = Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using CoreHelpers = Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.CareCard
{
	/// <summary>
	/// Care card detail, portrait only.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class DetailActivity : AppActivity<DetailViewModel>
	{
		/// <summary>
		/// The null! values only silence nullable warnings; the fields stay null until CreateView
		/// assigns them.
		/// </summary>
		private ShimmerFrameLayout _shimmer = null!;
		private AppWebView _card = null!;
		/// <summary>
		/// While loading the card is Invisible, not Gone, so it keeps its layout space and the
		/// shimmer placeholder stands in for it.
		/// </summary>
		public bool IsLoading { set => (_card.Visibility, _shimmer.Visibility) = value ? (ViewStates.Invisible, ViewStates.Visible) : (ViewStates.Visible, ViewStates.Gone); }

		private AppNavigationBar _topBar;

		/// <summary>
		/// Navigation bar with the insured's name as subtitle, and the care card (HTML) with a shimmer placeholder while it loads.
		/// </summary>
		protected override void CreateView()
		{
			View.Orientation = global::Android.Widget.Orientation.Vertical;
			View.SetBackgroundColor(CoreColors.White.ToColor());

			_topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
			_topBar.SetBackgroundColor(CoreColors.Background.ToColor());
			View.AddView(_topBar);

			// Height 0 with weight 1 gives the content area all the height below the bar.
			var content = ViewBuilder.CreateView<RelativeLayout>(this, ViewBuilder.Match, 0);
			content.SetPadding(BaseResources.Dimensions.Padding);
			View.AddView(content);
			content.SetWeight(1);

			_card = ViewBuilder.CreateView<AppWebView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
			_card.SetBackgroundColor(CoreColors.White.ToColor());
			// With no layout rules in the RelativeLayout, the card and the shimmer both sit at the
			// top-left, so the shimmer covers the card's area.
			content.AddView(_card);

			// The placeholder has a fixed height of 200dp, whatever height the card will have.
			_shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(this, ViewBuilder.Match, 200.DpToPx());
			_shimmer.Configuration = new ShimmerConfiguration { Duration = 1000, Colored = true };
			// It starts Gone, so only the card shows until IsLoading is set to true.
			_shimmer.Visibility = ViewStates.Gone;
			// The match-sized, divider-coloured view gives the shimmer a surface to animate over.
			var placeholder = ViewBuilder.CreateView<View>(this, ViewBuilder.Match, ViewBuilder.Match);
			placeholder.SetBackgroundColor(CoreColors.Divider.ToColor());
			_shimmer.AddView(placeholder);
			content.AddView(_shimmer);

			var set = this.CreateBindingSet<DetailActivity, DetailViewModel>();
			set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
			set.Bind(_topBar).For(v => v.SubTitle).To(vm => vm.SubTitle);
			set.Bind(_card).For(v => v.Data).To(vm => vm.DisplayHtml);
			// This binds by name to the write-only IsLoading of this activity, so each change to
			// vm.IsLoading runs the setter: true makes the card Invisible and the shimmer Visible,
			// and false makes the card Visible and the shimmer Gone.
			set.Bind(this).For(nameof(IsLoading)).To(vm => vm.IsLoading);
			set.Apply();
		}
	}
}
