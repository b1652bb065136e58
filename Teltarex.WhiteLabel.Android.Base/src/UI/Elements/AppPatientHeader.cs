using System;
using System.Runtime;
using System.Linq;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using Zaldenia.Shimmer.Android;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Android.Content;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using View = Android.Views.View;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;


namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// App Patient Header 
    /// ==================
    /// This is the main class for handling the view, logic, and binding of a patient profile header within an application. It is used to
    /// display the patient's name, relation number, and a select profile button. While no relation number is known, a Zaldenia skeleton
    /// loading animation is shown instead.
    ///
    /// ## Overview
    /// 
    /// The header is filled from a BaseRelation through CurrentItem, which sets the DisplayName and DisplayRelationnumber of the relation.
    /// 
    /// NOTE: Until a relation number has been set, the skeleton loading animation will continue to appear in this interface.
    /// </summary>
    public class AppPatientHeader : LinearLayout
    {
        
        #region Private fields

        private Context _context;
        private ImageView _avatar;
        private TextView _name;
        private TextView _relationNumber;
        private ImageView _switch;

        private ZaldeniaCommand _command;

        private LinearLayout _content;
        private ShimmerFrameLayout _shimmer;
        private BaseRelation _currentItem;

        #endregion

        #region Constructors

        /// <summary>
        /// AppPatientHeader constructor which takes parameters from the base side.
        /// </summary>
        /// <param name="context">
        /// The context from which this class is constructed, must be an Android.Content.Context type.
        /// </param>
        public AppPatientHeader(Context context) : base(context)
        {
            Initialize(context);
        }

        #endregion

        #region Private Initialization

        /// <summary>
        /// This method initialize the AppPatientHeader class.
        /// </summary>
        /// <param name="context">
        /// The context from which this class is constructed, must be an Android.Content.Context type. 
        /// </param>
        private void Initialize(Context context)
        {
            _context = context;

            // root
            LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 64.DpToPx());
            // Minimum height matches the 64 dp layout height so the header keeps that height if a
            // parent replaces its layout parameters.
            this.SetMinimumHeight(64.DpToPx());
            Orientation = global::Android.Widget.Orientation.Horizontal;
            SetGravity(GravityFlags.CenterVertical);
            this.SetPadding(12.DpToPx(), 0);

            var rootStyle = new GradientDrawable();
            // Same corner rule as in IsEnabled; both must change together to keep the shape
            // consistent when enabled state flips.
            rootStyle.SetCornerRadius(Constants.FullyRoundedButtons ? 32.DpToPx() : Constants.ViewCornerRadius.DpToPx());
            rootStyle.SetColor(Colors.White.ToColor());
            Background = rootStyle;

            // shimmer
            _shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(context, ViewBuilder.Match, 40.DpToPx());
            AddView(_shimmer);
            // The skeleton shows first; content appears only once a non-null RelationNumber is
            // set.
            _shimmer.Show();

            var shimmer = ViewBuilder.CreateView<ShimmerAppPatientHeader>(context, ViewBuilder.Match, ViewBuilder.Match);
            _shimmer.AddView(shimmer);
            // One shimmer sweep takes 3000 ms.
            _shimmer.Configuration = new ShimmerConfiguration { Duration = 3000, Colored = true  };

            // content
            _content = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            _content.SetGravity(GravityFlags.CenterVertical);
            AddView(_content);
            // Content stays hidden until RelationNumber receives a value.
            _content.Gone();

            // avatar
            _avatar = ViewBuilder.CreateView<ImageView>(_context, 26.DpToPx(), 26.DpToPx());
            _avatar.SetImageDrawable(Images.IconProfile?.ToDrawable());
            _avatar.SetMarginLeft(8.DpToPx());
            _avatar.SetMarginRight(Dimensions.Padding);
            
            // middle
            var middle = ViewBuilder.CreateView<LinearLayout>(_context, 0, ViewBuilder.Wrap);
            middle.Orientation = global::Android.Widget.Orientation.Vertical;
            middle.SetPaddingRight(Dimensions.Padding);
            
            _name = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _name.SetFont(Fonts.Title);
            _name.SetSize(Dimensions.TextSize);
            _name.SetTextColor(Colors.Text.ToColor());
            _name.SetMaxLines(1);
            _name.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            
            _relationNumber = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _relationNumber.SetFont(Fonts.Regular);
            _relationNumber.SetSize(Dimensions.LabelSize);
            _relationNumber.SetTextColor(Colors.Text.ToColor());
            
            middle.AddView(_name);
            middle.AddView(_relationNumber);

            // add
            _content.AddView(_avatar);
            _content.AddView(middle);
            // The weight is applied after adding, once the child belongs to the LinearLayout
            // content row.
            middle.SetWeight(1f);
            // switch
            _switch = ViewBuilder.CreateView<ImageView>(_context, 28.DpToPx(), 28.DpToPx());
            _switch.SetImageDrawable(Images.IconProfileSwitch?.ToDrawable());
            _switch.SetMarginRight(8.DpToPx());

            // add
            _content.AddView(_switch);
        }
        #endregion


        #region Others
        
        /// <summary>
        /// Set IsEnabled property.
        /// </summary>
        public bool IsEnabled
        {
            set
            {
                // A new background is built each time, so enabling again restores the white fill
                // and drops the grey stroke.
                var rootStyle = new GradientDrawable();
                rootStyle.SetCornerRadius(Constants.FullyRoundedButtons ? 32.DpToPx() : Constants.ViewCornerRadius.DpToPx());

                if (value)
                {
                    rootStyle.SetColor(Colors.White.ToColor());
                }
                else
                {
                    rootStyle.SetStroke(1.DpToPx(), Colors.Gray.ToColor());
                    rootStyle.SetColor(Colors.Background.ToColor());
                }

                Background = rootStyle;

                // The switch icon is hidden when disabled; clicks still reach the command handler
                // if one is set.
                _switch.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }
        #endregion
        #region Events

        /// Zaldenia command for patient header
        public void SetCommand(ZaldeniaCommand command)
        {
            _command = command;
            // Detach before attach keeps one handler even if SetCommand is called repeatedly; the
            // latest command wins.
            Click -= OnClick;
            Click += OnClick;
        }

        // handle for onclick patient name
        private void OnClick(object sender, EventArgs e)
        {
            _command?.Execute();
        }

        #endregion

        #region Public Properties
        
        // Set and get the displayed name.
        public string Name
        {
            
            get => _name.Text;

            set => _name.Text = value;
        }

        
        /// <summary>
        /// Sets the relation, providing the DisplayRelationNumber to the relatedNumber property, gets the DisplayName of the patient
        /// and sets the internal _name to meet that value. 
        /// </summary>
        public BaseRelation CurrentItem
        {
            
            get => _currentItem;

            set
            {
                _currentItem = value;
                // RelationNumber is set before Name; a null item or null DisplayRelationnumber
                // switches the header back to the skeleton.
                RelationNumber = _currentItem?.DisplayRelationnumber;
                Name = _currentItem?.DisplayName;
            }
        }

        /// <summary>
        /// Set and get the relation number.
        /// </summary>
        public string RelationNumber
        {
            get => _relationNumber.Text;
            set
            {
                // Null means still loading and shows the skeleton; any non-null value, including
                // an empty string, shows the content instead.
                _shimmer.Visibility = value == null ? ViewStates.Visible : ViewStates.Gone;
                _content.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
                _relationNumber.Text = value;
            }
        }
        #endregion
        #region Private Class

        /// <summary>
        /// This ShimmerAppPatientHeader class, handles the skeleton drawable that appears in place of where the users Patient information will appear 
        /// as long as no relation number is known.
        /// </summary>
        public class ShimmerAppPatientHeader : SkeletonView
        {
            public ShimmerAppPatientHeader(Context context) : base(context)
            {
            }

            /// <summary>
            /// The CreatePattern method, draws the actual skeleton animation. Attached to the canvas object with a specific color (0,0,0) a specific stroke width, height,
            /// and spacing.
            /// </summary>
            /// <param name="canvas">
            /// Accepts an android.canvas as a parameter on which the skeleton shapes are drawn.
            /// </param>
            /// <param name="paint">
            /// Accepts a new paint (a draw tool when it comes to Android.Graphics). This is where we can indicate things like the color that the skeleton object
            /// will turn into.
            /// </param>
            protected override void CreatePattern(Canvas canvas, Paint paint)
            {
                // Semi-transparent black at alpha 150 of 255 for the placeholder shapes.
                paint.Color = new Color(0, 0, 0, 150);

                var lineHeight = 16.DpToPx();
                var lineHeight2 = 14.DpToPx();
                var lineSpacing = 2.DpToPx();
                var rectSpacing = 12.DpToPx();

                // A square with side equal to the canvas height, rounded by half its side, draws a
                // circle standing in for the avatar.
                var rectF = new RectF(0f, 0f, canvas.Height, canvas.Height);
                canvas.DrawRoundRect(rectF, canvas.Height/2f, canvas.Height/2f, paint);

                var left = rectF.Right + rectSpacing;
                var top = 0f;
                // First line spans 30% of the width left after the circle; for example on a 300 px
                // wide, 40 px tall canvas with 12 px spacing, left is 52 and right is 52 + 248 ×
                // 0.3 = 126.4.
                var right = left + (canvas.Width - left) * 0.3f;
                var bottom = top + lineHeight;

                rectF.Set(left, top, right, bottom);
                canvas.DrawRoundRect(rectF, lineSpacing, lineSpacing, paint);

                // Second line starts 10 dp below the first one's top edge plus its height, and
                // spans 50% of the remaining width.
                top = lineHeight + 10.DpToPx();
                right = left + (canvas.Width - left) * 0.5f;
                bottom = top + lineHeight2;

                rectF.Set(left, top, right, bottom);
                canvas.DrawRoundRect(rectF, lineSpacing, lineSpacing, paint);
            }
        }
        #endregion
    }
}
