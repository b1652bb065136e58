using System.Linq;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// AppNoDataFull is used whenever we want to tell the user that there is no relevant data whilst instructing them about what to do next.
    /// </summary>
    /// <example>
    /// Using the AppNoDataFull class.
    /// 
    /// This will initialize the AppNoDataFull class.
    /// <code>
    /// var appNoDataFull = new AppNoDataFull(context);
    /// </code>
    ///
    /// Access the Title property from the AppNoDataFull class.
    ///
    ///<code>
    /// var TitleString = "Title";
    /// appNoDataFull.Title = TitleString;
    /// </code>
    ///
    /// Access the Body property from the AppNoDataFull class.
    ///<code>
    /// var BodyString = "Body";
    /// appNoDataFull.Body = BodyString;
    /// </code>
    /// </example>
    public class AppNoDataFull : LinearLayout
    {
        #region Private fields

        private TextView _title;
        private TextView _body;

        #endregion

        #region Constructors

        /// <summary>
        /// AppNoDataFull constructor which takes in the context as parameters.
        /// </summary>
        /// <param name="context">
        /// The context from which this class is constructed, must be an Android.Content.Context type.
        /// </param>
        public AppNoDataFull(Context context) :
            base(context) // must be specified from code
        {
            Init(context);
        }

        #endregion

        #region Private Initialization

        /// <summary>
        /// This method initialize the AppNoDataFull class.
        /// </summary>
        /// <param name="context">
        /// The context from which this class is constructed, must be an Android.Content.Context type.
        /// </param>
        private void Init(Context context)
        {
            // layout
            LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            // Vertical so the title sits above the body.
            Orientation = global::Android.Widget.Orientation.Vertical;

            // style
            SetBackgroundColor(Colors.White.ToColor());
            this.SetPadding(Dimensions.Padding);

            // Uses base.Context, which is the same context passed to the constructor.
            _title = ViewBuilder.CreateView<TextView>(base.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetSize(Dimensions.TextSize);
            _title.SetFont(Fonts.Title);
            _title.Gravity = GravityFlags.Center;
            // Bottom margin separates the title from the body by one standard padding.
            _title.SetMarginBottom(Dimensions.Padding);

            _body = ViewBuilder.CreateView<TextView>(base.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _body.SetTextColor(Colors.Text.ToColor());
            _body.SetSize(Dimensions.TextSize);
            _body.SetFont(Fonts.Regular);
            _body.Gravity = GravityFlags.Center;
            
            // add
            AddView(_title);
            AddView(_body);
        }

        #endregion

        #region Public variables

        /// <summary>
        /// This public method is used to access the title property from AppNoDataFull class.
        /// </summary>
        public string Title
        {
            get => _title.Text;

            set => _title.Text = value;
        }

        /// <summary>
        /// This public method is used to access the body property from AppNoDataFull class.
        /// </summary>
        public string Body
        {
            get => _body.Text;

            set => _body.Text = value;
        }

        #endregion
    }
}
