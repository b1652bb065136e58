using System.Linq;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    // Notice
    public class AppNotice : LinearLayout
    {
        #region Private Variables
        private TextView _title;
        private TextView _text;
        private View _indicator;

        #endregion

        #region Constructors
        /// <summary>
        /// AppNoticeConstructor 
        /// ==================== 
        /// AppNotic is used to intialize an application notice.
        /// 
        /// ## Usage Example
        /// 
        /// Example in C# showing how to use the constructor when initialzing an AppNotice.
        /// ``` cs
        /// // Create a new application notice.
        /// AppNotice appNotice = new AppNotice(context);
        /// ```
        /// </summary>
        /// <param name="context">
        /// The context from which this class is constructed, must be an Android.Content.Context type.
        /// </param>
        public AppNotice(Context context): 
        base(context)
        {
            Initialize(context);
        }
        #endregion

        #region Initialization
        
        //This method initialize the AppNotice class.
        private void Initialize(Context context)
        {
            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            // Horizontal row: a thin indicator bar on the left, the text column to its right.
            Orientation = global::Android.Widget.Orientation.Horizontal;
            this.SetPadding(Dimensions.Padding);

            // indicator
            _indicator = ViewBuilder.CreateView<View>(context, Dimensions.NoticeIndicatorSize, ViewBuilder.Match);
            AddView(_indicator);

            var indicatorStyle = new GradientDrawable();
            // A radius of half the width rounds the bar's ends into semicircles; for example a 4
            // px wide bar gets a 2 px radius.
            indicatorStyle.SetCornerRadius(Dimensions.NoticeIndicatorSize / 2f);
            indicatorStyle.SetColor(Colors.Primary.ToColor());
            _indicator.Background = indicatorStyle;

            // Match width here shares the row with the indicator, leaving the column the remaining
            // width.
            var center = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            center.Orientation = global::Android.Widget.Orientation.Vertical;
            center.SetPadding(Dimensions.Padding, Dimensions.NoticePadding);
            AddView(center);

            _title = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetTextColor(Colors.Primary.ToColor());
            _title.SetFont(Fonts.Bold);
            _title.SetSize(Dimensions.TextSize);
            center.AddView(_title);

            _text = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _text.SetTextColor(Colors.Text.ToColor());
            _text.SetFont(Fonts.Regular);
            _text.SetSize(Dimensions.TextSize);
            center.AddView(_text);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// SecondaryNotice data is set to the AppNotice.
        /// The title and body of the notice are shown; a null value is ignored.
        /// </summary>
        public SecondaryNoticeHelper Data
        {
            set
            {
                // A null value leaves the previously shown title and body untouched.
                if (value == null) 
                    return;
                
                if (_title != null) 
                    _title.Text = value.Title;
                
                if (_text != null) 
                    _text.Text = value.Body;
            }
        }
        #endregion
    }
}
