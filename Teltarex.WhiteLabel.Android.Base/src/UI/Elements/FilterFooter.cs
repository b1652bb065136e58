/*
 * Builds a white, vertically stacked footer for filter screens: an optional centred single-line
 * title, a Content layout that callers fill with their own views, and a bottom row holding a
 * weighted AppButton2 and a trash icon area. The delete area forwards clicks to whatever command
 * was assigned through DeleteCommand. The two visibility properties show the button or the delete
 * area only while a non-null command is bound to them. Title text and title visibility are set
 * separately, so a title stays hidden until ShowTitle is set to true.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.UI;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;
using ViewBuilder = Zaldenia.Android.UI.ViewBuilder;
using TextUtils = Zaldenia.Android.Utils.TextUtils;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class FilterFooter : LinearLayout
    {
        private Context _context;

        private TextView _title;

        public AppButton2 Button;
        public LinearLayout Delete;
        public LinearLayout Content;
        
        /// <summary>
        /// Read only by OnDeleteClick; while it is null, tapping the delete area does nothing.
        /// </summary>
        private ZaldeniaCommand _deleteCommand;
        public ZaldeniaCommand DeleteCommand { set => _deleteCommand = value; }
        
        public FilterFooter(Context context) : base(context)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            _context = context;
            LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            this.SetPadding(Dimensions.Padding);
            Orientation = Orientation.Vertical;
            this.SetBackgroundColor(Colors.White.ToColor());
            
            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.ValueSize);
            _title.Gravity = GravityFlags.Center;
            _title.SetFont(Fonts.Bold);
            _title.SetTextColor(Colors.Primary.ToColor());
            _title.SetMaxLines(1);
            _title.SetMarginBottom(Dimensions.Padding);
            // Starts hidden; ShowTitle is the only member here that reveals it.
            _title.Visibility = ViewStates.Gone;
            AddView(_title);

            Content = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            AddView(Content);
            
            var container = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            container.Orientation = Orientation.Horizontal;
            container.SetGravity(GravityFlags.CenterVertical);
            AddView(container);
            
            // Zero width plus the weight of 1 set after adding it lets the button take all the row
            // width left after the 32dp delete area and its left margin.
            Button = ViewBuilder.CreateView<AppButton2>(_context, 0, Dimensions.ButtonHeight);
            Button.DisableTransition = true;
            
            Delete = ViewBuilder.CreateView<LinearLayout>(_context, 32.DpToPx(), 32.DpToPx());
            Delete.SetGravity(GravityFlags.Center);
            Delete.Visibility = ViewStates.Gone;
            Delete.SetMarginLeft(Dimensions.Padding);
            // Removing before adding keeps exactly one subscription, so one click never runs the
            // delete command twice.
            Delete.Click -= OnDeleteClick;
            Delete.Click += OnDeleteClick;
            
            var deleteImage = ViewBuilder.CreateView<ImageView>(_context, 24.DpToPx(), 24.DpToPx());
            deleteImage.SetImageDrawable(Images.IconTrashcan.ToDrawable());
            Delete.AddView(deleteImage);
            
            container.AddView(Button);
            Button.SetWeight(1);

            container.AddView(Delete);
        }

        private void OnDeleteClick(object? sender, EventArgs e)
        {
            _deleteCommand?.Execute();
        }

        public string Title
        {
            set
            {
                // Null, empty or whitespace values are ignored and the previous text stays, so
                // this setter cannot clear the title.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    _title.Text = value;
                }
            }
        }

        public bool ShowTitle
        {
            set => _title.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }

        public ZaldeniaCommand ButtonVisibility
        {
            // Any non-null command shows the button and null hides it; the command itself is
            // neither stored nor executed here.
            set => Button.Visibility = (value != null ? ViewStates.Visible : ViewStates.Gone);
        }

        public ZaldeniaCommand DeleteVisibility
        {
            set => Delete.Visibility = (value != null ? ViewStates.Visible : ViewStates.Gone);
        }
    }
}
