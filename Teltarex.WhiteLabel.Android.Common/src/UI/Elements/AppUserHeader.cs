/*
 * Builds a fixed-height vertical header that shows a shimmering skeleton placeholder until a
 * non-empty title arrives, then swaps to a column of three white text lines: salutation, title and
 * subtitle. The constructor runs Initialize, which creates both the shimmer and the content column
 * and leaves only the shimmer visible. Setting Title is the only thing that switches between the
 * two states. Subtitle and Salutation just write their text, so values set on them stay hidden
 * until Title becomes non-empty.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL;
using Zaldenia.Shimmer.Android;
using JavaObject = Java.Lang.Object;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements
{
    public class AppUserHeader : LinearLayout
    {
        private TextView _salutation;
        private TextView _title;
        private TextView _subTitle;
        private LinearLayout _content;
        private ShimmerFrameLayout _shimmer;

        public AppUserHeader(Context context) : base(context)
        {
            Initialize(context);
        }

        public string Title
        {
            get
            {
                // The null-conditional keeps the getter from throwing, while the setters have no
                // guard and depend on Initialize having created the fields in the constructor.
                return _title?.Text;
            }

            set
            {
                _title.Text = value;

                // A null or empty title puts the header back in the loading state: the placeholder
                // shows and the text column leaves the layout. For example, Title = "" shows the
                // shimmer, and Title = "X" hides it and shows the three lines.
                if (value == null || string.IsNullOrEmpty(value))
                {
                    _shimmer.Visibility = ViewStates.Visible;
                    _content.Visibility = ViewStates.Gone;
                }
                else
                {
                    _shimmer.Visibility = ViewStates.Gone;
                    _content.Visibility = ViewStates.Visible;
                }
            }
        }

        public string Subtitle
        {
            get => _subTitle?.Text;

            set
            {
                _subTitle.Text = value;
            }
        }

        public string Salutation
        {
            get => _salutation?.Text;

            set
            {
                _salutation.Text = value;
            }
        }

        private void Initialize(Context context)
        {
            // The same 150.DpToPx() value sets the layout height, the minimum height and the
            // skeleton's height below, so the placeholder and the header are the same size.
            LayoutParameters = new ViewGroup.LayoutParams(ViewBuilder.Match, 150.DpToPx());
            Orientation = Orientation.Vertical;
            SetMinimumHeight(150.DpToPx());

            // The shimmer fills the header and is added first. The content column also fills the
            // header, so only one of the two can be visible at a time, and the Title setter keeps
            // it that way.
            _shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(context, ViewBuilder.Match, ViewBuilder.Match);

            AddView(_shimmer);
            _shimmer.Show();

            var skeleton = ViewBuilder.CreateView<SkeletonUserHeaderView>(context, ViewBuilder.Match, 150.DpToPx());
            _shimmer.AddView(skeleton);

            _shimmer.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };

            _content = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            _content.Orientation = Orientation.Vertical;
            _content.SetGravity(GravityFlags.CenterVertical);

            AddView(_content);
            // The column starts hidden so the header opens in the loading state.
            _content.Gone();

            _salutation = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            
            TextUtils.SetFont(_salutation, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Title);
            TextUtils.SetSize(_salutation, (float)Dimensions.OverviewTitleSize);
            _salutation.SetTextColor(Colors.White.ToColor());

            _content.AddView(_salutation);
            // Each text line gets a negative top margin of 5 through DpToPx, which pulls the three
            // lines closer together.
            _salutation.SetMarginTop(-5.DpToPx());

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);

            TextUtils.SetFont(_title, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Title);
            TextUtils.SetSize(_title, (float)Dimensions.OverviewTitleSize);
            _title.SetTextColor(Colors.White.ToColor());
            // Long titles wrap to at most two lines and are cut with an ellipsis at the end.
            _title.SetMaxLines(2);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;

            _content.AddView(_title);
            _title.SetMarginTop(-5.DpToPx());

            _subTitle = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);

            TextUtils.SetFont(_subTitle, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            TextUtils.SetSize(_subTitle, (float)Dimensions.TextSize);
            _subTitle.SetTextColor(Colors.White.ToColor());

            _content.AddView(_subTitle);
            _subTitle.SetMarginTop(-5.DpToPx());
        }
    }
}
