/*
 * Builds a header row with two equal-width columns: a regular-weight left title and a bold right
 * title. The Item setter copies both titles through the LeftTitle and RightTitle setters. A null
 * Item is ignored, so the previous texts remain.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.UI;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.Elements
{
    public class SplitListTitleView : LinearLayout
    {
        private readonly TextView _left;
        private readonly TextView _right;

        public SplitListTitleView(Context context) : base(context)
        {
            Orientation = Orientation.Horizontal;

            _left = ViewBuilder.CreateView<TextView>(Context, 0, ViewBuilder.Wrap);
            _left.SetSize(Dimensions.ValueSize);
            _left.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _left.SetTextColor(Colors.Text.ToColor());
            // The bottom padding is half the standard padding, using integer division. For
            // example, a Padding of 15 gives a bottom padding of 7.
            _left.SetPadding(Dimensions.Padding, Dimensions.Padding, Dimensions.Padding, Dimensions.Padding / 2);
            AddView(_left);
            
            _right = ViewBuilder.CreateView<TextView>(Context, 0, ViewBuilder.Wrap);
            _right.SetSize(Dimensions.ValueSize);
            _right.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _right.SetTextColor(Colors.Text.ToColor());
            _right.SetPadding(Dimensions.Padding, Dimensions.Padding, Dimensions.Padding, Dimensions.Padding / 2);
            AddView(_right);
            
            // Equal weights of 50 each give the columns equal halves; only the ratio between the
            // weights matters.
            _left.SetWeight(50);
            _right.SetWeight(50);
        }
        
        public SplitTitleListItem Item
        {
            set
            {
                // Skipping null leaves the old titles in place on a reused view rather than
                // clearing them.
                if (value != null)
                {
                    LeftTitle = value.LeftTitle;
                    RightTitle = value.RightTitle;
                }
            }
        }
        
        /// <summary>
        /// Both title properties are write-only and accept null, which an Android TextView shows as
        /// empty text.
        /// </summary>
        public string LeftTitle
        {
            set { _left.Text = value; }
        }
         public string RightTitle
        {
            set { _right.Text = value; }
        }
    }
}
