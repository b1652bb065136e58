/*
 * Renders a CheckPolicyMessage as a tappable list row. CheckPolicyMessageItem puts one
 * CheckPolicyHeaderView, on a flat background, inside the item view. It binds the message's title,
 * amounts, colours and collapse flags onto the header's settable properties, and keeps the
 * message's Command so a tap on the row runs it. CheckPolicyHeaderView lays out an optional round
 * arrow badge on the left and two text rows on the right: the title with the next amount, above
 * the subtitle with the current amount. Title and TitleColors share _titleText and _titleColors,
 * and each setter rebuilds the title, so colouring works whichever of the two is set first.
 */
using System;
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.UI;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;

public class CheckPolicyMessageItem : BaseViewHolder<CheckPolicyMessage>
{
    private readonly CheckPolicyHeaderView _header;

    /// <summary>
    /// Holds the most recently bound command. It is null until binding sets it, and then a tap does
    /// nothing because of the null-conditional call.
    /// </summary>
    private ZaldeniaCommand _command;

    public CheckPolicyMessageItem(
        ViewGroup itemView,
        IMvxAndroidBindingContext context) : base(itemView, context)
    {
        ((LinearLayout) itemView).Orientation = Orientation.Vertical;

        _header = ViewBuilder.CreateView<CheckPolicyHeaderView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        var backgroundShape = new GradientDrawable();
        backgroundShape.SetColor(Colors.Background.ToColor());
        _header.Background = backgroundShape;
        itemView.AddView(_header);

        itemView.Click -= OnViewClick;
        itemView.Click += OnViewClick;
    }

    /// <summary>
    /// Reads _command at tap time, so it runs whatever command was bound last, not the one present
    /// when the handler was attached.
    /// </summary>
    private void OnViewClick(object? sender, EventArgs e)
    {
        _command?.Execute();
    }

    /// <summary>
    /// A write-only binding target that only stores the command; OnViewClick decides when it runs.
    /// </summary>
    public ZaldeniaCommand Command
    {
        set => _command = value;
    }

    protected override void Bind()
    {
        var set = this.CreateBindingSet<CheckPolicyMessageItem, CheckPolicyMessage>();

        set.Bind(_header).For("Title").To(x => x.Title);
        set.Bind(_header).For("NextAmount").To(x => x.NextAmount);
        set.Bind(_header).For("NextAmountColor").To(x => x.NextAmountColor);
        set.Bind(_header).For("SubTitle").To(x => x.SubTitle);
        set.Bind(_header).For("CurrentAmount").To(x => x.CurrentAmount);
        set.Bind(_header).For("Collapsable").To(x => x.CanToggleCollapse);
        set.Bind(_header).For("IsCollapsed").To(x => x.Collapsed);
        set.Bind(_header).For("TitleColors").To(x => x.TitleColors);
        // Binds to the view holder itself, so the message's command reaches the Command setter
        // rather than a child view.
        set.Bind(this).For(nameof(Command)).To(x => x.Command);

        set.Apply();
    }

    public override void Update(CheckPolicyMessage data, int position, int total)
    {
    }
}

/// <summary>
/// A horizontal header made of a 24dp oval badge holding the arrow, then a weighted text column of
/// two rows. Apart from IsCollapsed, its public properties are write-only and serve as binding
/// targets.
/// </summary>
public class CheckPolicyHeaderView : LinearLayout
{
    private readonly GradientDrawable _bg;
    private readonly LinearLayout _iconHolder;
    private readonly ImageView _icon;
    private readonly TextView _title;
    private readonly TextView _subTitle;
    private readonly TextView _currentAmount;
    private readonly TextView _nextAmount;

    private bool _isCollapsed;
    private Dictionary<string, Zaldenia.Core.UI.ZaldeniaColor> _titleColors;
    private string _titleText;

    public CheckPolicyHeaderView(global::Android.Content.Context context) : base(context)
    {
        LayoutParameters = new LayoutParams(ViewBuilder.Match, ViewBuilder.Wrap);
        SetGravity(GravityFlags.Left | GravityFlags.CenterVertical);
        Orientation = Orientation.Horizontal;
        // Half padding on the left suits the visible badge, which is the default state.
        // Collapsable later switches this between half and double padding.
        this.SetPadding(Dimensions.Padding / 2, Dimensions.Padding, Dimensions.Padding * 2, Dimensions.Padding);
        
        _iconHolder = ViewBuilder.CreateView<LinearLayout>(context, 24.DpToPx(), 24.DpToPx());
        _iconHolder.SetGravity(GravityFlags.Center);
        _iconHolder.SetMarginRight(Dimensions.Padding / 2);
        _bg = new GradientDrawable();
        _bg.SetColor(Colors.CollapseArrowBackground.ToColor());
        _bg.SetShape(ShapeType.Oval);
        _iconHolder.Background = _bg;

        _icon = ViewBuilder.CreateView<ImageView>(context, Dimensions.ButtonIconSize);
        _icon.SetImageDrawable(Images.IconArrowRight.ToDrawable());
        _icon.SetColorFilter(Colors.Text.ToColor());
        // Starts at 90 degrees, the angle IsCollapsed sets for the collapsed state.
        _icon.Rotation = 90;
        _iconHolder.AddView(_icon);
        this.AddView(_iconHolder);

        // Zero width, plus the weight of 1 set at the end of the constructor, lets the text column
        // take all the space left after the badge.
        var textLayout = ViewBuilder.CreateView<LinearLayout>(context, 0, ViewBuilder.Wrap);
        textLayout.Orientation = Orientation.Vertical;

        var firstRow = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
        firstRow.Orientation = Orientation.Horizontal;
        textLayout.AddView(firstRow);
        // Zero width with weight 1 lets the title fill the row beside the wrap-width next amount.
        // With end ellipsizing, a long title is cut short instead of pushing the amount out of
        // view.
        _title = ViewBuilder.CreateView<TextView>(context,0, ViewBuilder.Wrap);
        _title.SetSize(Dimensions.ValueSize);
        _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
        _title.SetTextColor(Colors.Text.ToColor());
        _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
        firstRow.AddView(_title);
        _title.SetWeight(1);

        _nextAmount = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
        _nextAmount.SetSize(Dimensions.ValueSize);
        _nextAmount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
        _nextAmount.SetTextColor(Colors.Text.ToColor());
        firstRow.AddView(_nextAmount);



        var secondRow = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
        secondRow.Orientation = Orientation.Horizontal;
        textLayout.AddView(secondRow);
        secondRow.SetMarginTop(Dimensions.Padding);
        _subTitle = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
        _subTitle.SetSize(Dimensions.ValueSize);
        _subTitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
        _subTitle.SetTextColor(Colors.Text.ToColor());
        _subTitle.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
        secondRow.AddView(_subTitle);
        _subTitle.SetWeight(1);

        _currentAmount = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
        _currentAmount.SetSize(Dimensions.ValueSize);
        _currentAmount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
        _currentAmount.SetTextColor(Colors.Text.ToColor());
        secondRow.AddView(_currentAmount);

        this.AddView(textLayout);
        textLayout.SetWeight(1);
    }

    /// <summary>
    /// Picks the rotation from the new value, so the arrow shows the current state: collapsed
    /// gives 90 and expanded gives -90.
    /// </summary>
    public bool IsCollapsed
    {
        get => _isCollapsed;
        set
        {
            // Only the arrow angle changes here; whether the badge is shown at all is controlled
            // by Collapsable.
            var rotation = -90;
            
            if (value)
            {
                rotation = 90;
            }
            
            _icon.Rotation = rotation;
            _isCollapsed = value;
        }
    }

    /// <summary>
    /// Maps substrings of the title to colours. A null or empty map makes UpdateTitle fall back to
    /// plain title text.
    /// </summary>
    public Dictionary<string, Zaldenia.Core.UI.ZaldeniaColor> TitleColors
    {
        set
        {
            _titleColors = value;
            UpdateTitle();
        }
    }
    
    /// <summary>
    /// Because IndexOf returns the first match, each key colours only its first occurrence in the
    /// title; keys absent from the title are skipped. Example: title "Premium due" with map {"due":
    /// red} gives startIndex 8 and endIndex 11, so a red span covers "due".
    /// </summary>
    private void UpdateTitle()
    {
        if (_titleColors != null && _titleColors.Count > 0)
        {
            var span = new global::Android.Text.SpannableString(_titleText);
            foreach (var pair in _titleColors)
            {
                var colorSpan = new global::Android.Text.Style.ForegroundColorSpan(pair.Value.ToColor());
                var startIndex = _titleText.IndexOf(pair.Key);
                if (startIndex < 0)
                {
                    continue;
                }
                var endIndex = startIndex + pair.Key.Length;
                
                // The span covers startIndex up to but not including endIndex. ExclusiveExclusive
                // keeps text inserted at either edge from taking the colour.
                span.SetSpan(colorSpan, startIndex, endIndex, global::Android.Text.SpanTypes.ExclusiveExclusive);
            }
            // TextFormatted carries the colour spans to the TextView; the plain-text branch below
            // sets Text instead.
            _title.TextFormatted = span;
        }
        else
        {
            _title.Text = _titleText;
        }
    }

    /// <summary>
    /// Gone removes the badge's space as well as hiding it. The left padding is raised to
    /// compensate: with a padding of 16px, the left padding is 8 when collapsable and 32 when not.
    /// </summary>
    public bool Collapsable
    {
        set
        {
            _iconHolder.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            this.SetPadding(value ? Dimensions.Padding / 2 : Dimensions.Padding * 2, Dimensions.Padding, Dimensions.Padding * 2, Dimensions.Padding);
        }
    }

    /// <summary>
    /// Stores the raw text, then reapplies any colour map, so setting Title after TitleColors still
    /// produces coloured text.
    /// </summary>
    public string Title
    {
        set
        {
            _titleText = value;
            UpdateTitle();
        }
    }

    public string SubTitle
    {
        set => _subTitle.Text = value;
    }

    public string NextAmount
    {
        set => _nextAmount.Text = value;
    }

    /// <summary>
    /// A null colour is ignored, so the amount keeps the last colour applied, which starts as
    /// Colors.Text.
    /// </summary>
    public Zaldenia.Core.UI.ZaldeniaColor NextAmountColor
    {
        set
        {
            if (value != null)
            {
                _nextAmount.SetTextColor(value.ToColor());
            }
        }
    }

    public string CurrentAmount
    {
        set => _currentAmount.Text = value;
    }
}
