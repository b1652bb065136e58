using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Utils;
using Zaldenia.Android.UI;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// This class is mainly used to override no data screen.
    /// </summary>
    /// <example>
    /// Using the AppNoData class.
    /// This will initialize the AppNoData class.
    /// <code>
    /// var appNoData = new AppNoData(context);
    /// </code>
    /// </example>
    public class AppNoData : TextView
    {
        #region Constructors

        /// <summary>
        /// AppNoData constructor which takes parameters from the base side.
        /// </summary>
        /// <param name="context">
        /// The context from which this class is constructed, must be an Android.Content.Context type. 
        /// </param>
        public AppNoData(Context context) :
            base(context) // must be specified from code
        {
            Init(context);
        }
        #endregion

        #region Private Initialization

        /// <summary>
        /// This method initialize the AppNoData class.
        /// </summary>
        /// <param name="context">
        /// The context from which this class is constructed, must be an Android.Context type.
        /// </param>
        private void Init(Context context)
        {
            // layout
            LayoutParameters = new LinearLayout.LayoutParams(
                LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);

            // style
            SetBackgroundColor(Colors.White.ToColor());
            // Starts hidden; the caller is expected to show it when there is nothing to list.
            Visibility = global::Android.Views.ViewStates.Gone;

            this.SetSize(Dimensions.TextSize);
            this.SetFont(Fonts.Title);
            SetTextColor(Colors.Text.ToColor());
            // Text is centered horizontally only, so it sits at the top of the full-size area
            // rather than mid-screen.
            Gravity = global::Android.Views.GravityFlags.CenterHorizontal;
            this.SetPadding(Dimensions.Padding);
        }
        #endregion
    }
}
