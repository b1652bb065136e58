/*
 * Presents one RadioSectionItem as a row with an HTML title and a radio button, with a divider
 * below. The Container intercepts touches on the row, and its Click handler sets the item's Value.
 * The radio's checked state follows Value only through the binding, and this view only ever sets
 * Value to true.
 */
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using AndroidX.AppCompat.Widget;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Core.BL.Sections;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    public class HtmlRadioButtonItem : BaseViewHolder<RadioSectionItem>
    {
        #region Private Fields

        private readonly Container _holder;
        private readonly AppWebView _title;
        private readonly AppCompatRadioButton _radio;
        private readonly View _divider;

        #endregion

        #region Constructors

        public HtmlRadioButtonItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var context1 = itemView.Context;
            var itemView1 = (LinearLayout) itemView;
            itemView1.Orientation = Orientation.Vertical;
            _holder = ViewBuilder.CreateView<Container>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
            _holder.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            _holder.SetPadding(Dimensions.Padding);
            itemView1.AddView(_holder);
            _holder.Click -= OnHolderClick;
            _holder.Click += OnHolderClick;
            // Zero width with weight 1 lets the title take all the horizontal space the radio
            // button leaves.
            _title = ViewBuilder.CreateView<AppWebView>(context1, 0, ViewBuilder.Wrap);
            _holder.AddView(_title);
            _title.SetWeight(1f);
            // Both the unchecked and checked states map to the primary colour, so the radio keeps
            // the same tint either way.
            var tintList = new ColorStateList(new[]
            {
                new int[] {-global::Android.Resource.Attribute.StateChecked},
                new int[] {global::Android.Resource.Attribute.StateChecked}
            }, new[]
            {
                (int) Colors.Primary.ToColor(),
                (int) Colors.Primary.ToColor()
            });
            _radio = ViewBuilder.CreateView<AppCompatRadioButton>(context1, ViewBuilder.Wrap);
            // With clicks turned off, the radio changes only when the bound Value changes.
            _radio.Clickable = false;
            _radio.SupportButtonTintList = tintList;
            _holder.AddView(_radio);
            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(context1, ViewBuilder.Match, Dimensions.DividerHeight);
            itemView.AddView(_divider);
        }

        #endregion

        #region Event Handlers

        private void OnHolderClick(object sender, System.EventArgs e)
        {
            // A tap on an unselected row turns Value from false to true. A tap on a selected row
            // returns here, so the row stays selected.
            if (Item.Value) return;
            Item.Value = !Item.Value;
        }

        #endregion

        #region Protected Methods
        #region Bindings

        protected override void Bind()
        {
            var set = this.CreateBindingSet<HtmlRadioButtonItem, RadioSectionItem>();
            set.Bind(_title).For(p => p.Data).To(p => p.Title);
            set.Bind(_radio).For(p => p.Checked).To(p => p.Value);
            set.Apply();
        }

        #endregion
        #endregion

        private class Container : LinearLayout
        {
            public Container(Context context) : base(context) { }

            /// <summary>
            /// Returning true for every touch routes all touches to this container, so the web view
            /// title does not get them and the whole row acts as one click target.
            /// </summary>
            public override bool OnInterceptTouchEvent(MotionEvent ev) => true;
        }
    }
}
