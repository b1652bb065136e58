/*
 * Builds a white list section header with a fixed-height horizontal row and a divider underneath.
 * In the row, a title fills the free width and an optional subtitle sits at the right end. The
 * row's content sits at the bottom of its height. Text and Subtext write straight to the two
 * TextViews, and HideBorder toggles the divider.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class AppListHeader : LinearLayout
    {
        private TextView _title;
        private TextView _subTitle;
        private LinearLayout _container;
        private AppHorizontalDivider _divider;

        public AppListHeader(Context context) : base(context)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewBuilder.Wrap);
            SetBackgroundColor(Colors.White.ToColor());
            Orientation = Orientation.Vertical;

            // Fixed height from Dimensions with bottom gravity, so a one-line title rests on the
            // row's lower edge just above the divider.
            _container = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, Dimensions.ListHeaderHeight);
            _container.Orientation = Orientation.Horizontal;
            _container.SetPadding(Dimensions.Padding, ViewExtensions.DpToPx(8));
            _container.SetGravity(GravityFlags.Bottom);
            AddView(_container);

            // Zero width together with the SetWeight(1) call below lets the title take whatever
            // width the subtitle leaves, which pushes the subtitle to the right.
            _title = ViewBuilder.CreateView<TextView>(context, 0, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.TitleSize);
            _title.SetFont(Fonts.Title);
            _title.SetTextColor(Colors.Text.ToColor());

            _subTitle = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _subTitle.SetSize(Dimensions.TitleSize);
            _subTitle.SetFont(Fonts.Title);
            _subTitle.SetTextColor(Colors.TotalPriceText.ToColor());
            // Stays hidden until Subtext receives non-blank text.
            _subTitle.Visibility = ViewStates.Gone;

            _container.AddView(_title);
            _title.SetWeight(1);
            _container.AddView(_subTitle);
            _divider = new AppHorizontalDivider(Context);
            AddView(_divider);
        }

        public string Text
        {
            get { return _title.Text; }
            set
            {
                _title.Text = value;
            }
        }

        public string Subtext
        {
            get { return _subTitle.Text; }
            set
            {
                _subTitle.Text = value;
                // Gone removes the subtitle from the row's layout so the title widens. Null, empty
                // or whitespace such as "  " hides it, while "12.50" shows it.
                _subTitle.Visibility = string.IsNullOrWhiteSpace(value) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        /// <summary>
        /// Write-only: true hides the divider under the row and false shows it again.
        /// </summary>
        public bool HideBorder
        {
            set
            {
                _divider.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
            }
        }
    }
}
