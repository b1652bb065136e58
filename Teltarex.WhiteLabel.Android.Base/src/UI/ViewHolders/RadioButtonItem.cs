/*
 * Builds a list row for a RadioSectionItem: a radio button followed by a title that fills the
 * remaining width, both inside a Container that takes every touch. The radio is not clickable and
 * the container intercepts touches, so a tap reaches only the container's Click handler. That
 * handler sets the item's Value to true, and Bind pushes Value to the radio's Checked state.
 * Tapping a row that is already checked changes nothing, so a tap can never uncheck it.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.Sections;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;

public class RadioButtonItem : BaseViewHolder<RadioSectionItem>
{
    private readonly Container _holder;
    private readonly TextView _title;
    private readonly AppCompatRadioButton _radio;

    /// <summary>
    /// The first state set means "not checked" (a negated attribute) and the second means
    /// "checked". Both map to Primary, so the radio tint is the same in either state.
    /// </summary>
    private readonly ColorStateList _colorStateList = new ColorStateList(
        new [] { new [] { -global::Android.Resource.Attribute.StateChecked }, new[] { global::Android.Resource.Attribute.StateChecked } },
        new int[] { Colors.Primary.ToColor(), Colors.Primary.ToColor()});

    public RadioButtonItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        var context1 = itemView.Context;
        ((LinearLayout)itemView).Orientation = Orientation.Vertical;

        _holder = context1!.CreateView<Container>(ViewBuilder.Match, ViewBuilder.Wrap);
        _holder.SetGravity(GravityFlags.Left | GravityFlags.CenterVertical);

        itemView.AddView(_holder);
        _holder.Click += OnHolderClick;

        _holder.Click += OnHolderClick;

        _radio = context1.CreateView<AppCompatRadioButton>(ViewBuilder.Wrap);
        // The radio must not toggle itself. Its Checked state comes only from the binding to
        // Value.
        _radio.Clickable = false;
        _radio.SupportButtonTintList = _colorStateList;
        _holder.AddView(_radio);

        // A width of 0 together with SetWeight(1) below makes the title take the space the radio
        // leaves.
        _title = context1.CreateView<TextView>(0, ViewBuilder.Wrap);
        _title.SetFont(Fonts.Regular);
        _title.SetSize(Dimensions.ChatMessageSize);
        _title.SetTextColor(Colors.Text.ToColor());
        _holder.AddView(_title);

        _title.SetWeight(1);
    }
    
    private void OnHolderClick(object sender, EventArgs e)
    {
        // If Value is already true, the handler returns. Otherwise !false makes it true.
        if (Item.Value) return;
        Item.Value = !Item.Value;
    }

    protected override void Bind()
    {
        var bindingSet = this.CreateBindingSet<RadioButtonItem, RadioSectionItem>();
        
        bindingSet.Bind(_title).For(nameof(_title.Text)).To(x => x.Title);
        bindingSet.Bind(_radio).For(nameof(_radio.Checked)).To(x => x.Value);
        bindingSet.Apply();
    }
    
    /// <summary>
    /// Container that intercepts all touch events so its children do not receive them
    /// </summary>
    private class Container : LinearLayout
    {
        public Container(Context context) : base(context)
        {
        }
        /// <summary>
        /// Returning true for every event, including the first down event, sends the whole gesture
        /// to the container's own touch handling.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return true;
        }
    }
}
