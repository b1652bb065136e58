using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Collapsable
{
    /// <summary>
    /// A view for use in the ExpandableListView header to create room for a collapse/expand icon.
    /// </summary>
    public class CollapsableHeaderView : LinearLayout, ICollapsableView
    {
        private readonly CollapsableButton _button;
        private readonly LinearLayout _container;

        private bool _collapsed;

        public CollapsableHeaderView(Context context) : base(context)
        {
            Orientation = Orientation.Horizontal;
            this.SetPadding(Dimensions.Padding / 2, Dimensions.Padding);
            // The minimum height is the 24dp button plus the vertical padding on both sides.
            this.SetMinimumHeight(ViewExtensions.DpToPx(24) + 2 * Dimensions.Padding);
            //Init button
            _button = ViewBuilder.CreateView<CollapsableButton>(context);
            _button.SetMarginRight(Dimensions.Padding / 2);
            AddChildView(_button);

            //Init content
            _container = ViewBuilder.CreateView<LinearLayout>(context, 0, ViewBuilder.Wrap);
            _container.Orientation = Orientation.Vertical;
            AddChildView(_container);
            _container.SetWeight(1);
        }

        //AddChildView is used in the constructor to add the button and the container to this view
        //and AddView should be used by the clients of this class
        //so that the content will always be put inside the content container
        private void AddChildView(View child)
        {
            base.AddView(child);
        }

        /// <summary>
        /// Client views always go into the content column; the button and column themselves go in
        /// through AddChildView.
        /// </summary>
        public override void AddView(View child)
        {
            _container.AddView(child);
        }

        /// <summary>
        /// Show if this section is collapsed
        /// Also controls if the icon points up or down
        /// </summary>
        public bool Collapsed
        {
            set
            {
                _collapsed = value;
                _button.Collapsed = _collapsed;
            }
            get => _collapsed;
        }

        public bool Collapsable
        {
            set
            {
                _button.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                // Without the button, the start padding grows to 2x padding so the content does
                // not lose its inset.
                this.SetPadding(
                    value ? Dimensions.Padding / 2 : 2 * Dimensions.Padding,
                    Dimensions.Padding
                );
            }
        }
    }
}
