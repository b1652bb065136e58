using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Screens;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Zaldenia.Android.UI;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Android.Graphics;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Zaldenia.Core.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.BL.List;
using Android.OS;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.UI;
using System.Timers;
using Zaldenia.Android.Base.Mvx;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Android.Graphics.Drawables;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class FinancialActivity : AppActivity<DetailViewModel>
    {
        private AppNavigationBar _topBar;
        
        private LinearLayout _split;
        private SkeletonHeader _skeletonHeader;
        private LinearLayout _header;
        
        private AppBaseRecyclerView _list;

        /// <summary>
        /// Write-only binding target. The skeleton header is visible only while loading, and the
        /// real header views are not changed here.
        /// </summary>
        public bool IsLoading { set
            {
                _skeletonHeader.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private ImageView _titleIcon;
        private ImageView _subTitleIcon;
        private LinearLayout _subTitleContainer;

        public ZaldeniaImage ShowIcon
        {
            set
            {
                // The same image is applied to both icon slots, each with its own drawable
                // instance. A null image clears both slots.
                _titleIcon.SetImageDrawable(value?.ToDrawable());
                _subTitleIcon.SetImageDrawable(value?.ToDrawable());
            }
        }

        /// <summary>
        /// Exactly one icon is visible at a time. The title icon is shown when there is no
        /// subtitle, and the subtitle icon with its container when there is one.
        /// </summary>
        public bool HasSubtitle
        {
            set
            {
                _titleIcon.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
                _subTitleIcon.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                _subTitleContainer.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// The split layout and the single header are mutually exclusive.
        /// </summary>
        public bool IsPartialPayment 
        {
            set
            {
                _split.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                _header.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
            }
        }
    }

    /// <summary>
    /// A vertical block with a bold amount at the top and a smaller subtitle at the bottom,
    /// separated by a weighted spacer.
    /// </summary>
    public class AmountHolder : LinearLayout
    {
        private TextView _amount;
        private TextView _subTitle;

        public AmountHolder(global::Android.Content.Context context) : base(context)
        {
            Init(context);
        }

        private void Init(global::Android.Content.Context context)
        {
            LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            SetGravity(GravityFlags.CenterHorizontal);
            Orientation = global::Android.Widget.Orientation.Vertical;

            _amount = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _amount.SetSize(Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.TextSize);
            _amount.SetTextColor(Teltarex.WhiteLabel.Core.UI.Colors.Text.ToColor());

            _subTitle = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _subTitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _subTitle.SetSize(Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.LabelSize);
            _subTitle.SetTextColor(Teltarex.WhiteLabel.Core.UI.Colors.Text.ToColor());

            AddView(_amount);

            // A zero-height spacer with weight 1 takes up the remaining height, pushing the
            // subtitle to the bottom edge.
            var space = ViewBuilder.CreateView<View>(context, ViewBuilder.Match, 0);

            AddView(space);
            // The weight is applied after AddView, once the spacer has its LinearLayout
            // parameters.
            space.SetWeight(1);

            AddView(_subTitle);
        }

        public string Amount
        {
            get
            {
                return _amount.Text;
            }
            set
            {
                _amount.Text = value;
            }
        }

        public string Subtitle
        {
            get
            {
                return _subTitle.Text;
            }
            set
            {
                _subTitle.Text = value;
            }
        }
    }

    /// <summary>
    /// A filled view in the PrimaryDark color. It matches its parent in both directions unless the
    /// parent constrains it.
    /// </summary>
    public class Divider : View
    {
        public Divider(global::Android.Content.Context context) : base(context)
        {
            Init(context);
        }

        private void Init(global::Android.Content.Context context)
        {
            LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            SetBackgroundColor(Teltarex.WhiteLabel.Core.UI.Colors.PrimaryDark.ToColor());
        }
    }
}
