/*
 * Builds one fixed-height header row for a care cost line: a round arrow badge, a title with an
 * optional subtitle beneath it, and a right-aligned value. Init creates every child view once in
 * the constructor, and afterward the property setters only change text, visibility, padding, arrow
 * rotation and badge colour. The setters use the children built by Init, so they work only on an
 * instance made through the constructor. IsCollapsed and Collapsable are independent: one turns
 * and recolours the arrow, the other hides the badge and shifts the left padding.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;

public class CareCostLineHeaderView : LinearLayout
{
    private Context _context;
    
    private GradientDrawable _bg;
    
    private LinearLayout _iconHolder;
    
    private ImageView _icon;
    
    private TextView _title;
    
    private TextView _subTitle;
    
    private TextView _value;
    
    /// <summary>
    /// Only the getter reads this; the setter writes it last, after the icon and badge have
    /// changed.
    /// </summary>
    private bool _isCollapsed;
    
    public CareCostLineHeaderView(Context context) : base(context)
    {
        Init(context);
    }
    
    private void Init(Context context)
    {
        _context = context;
        
        // Height is fixed at 64 dp, both as the layout height and as the minimum, and children are
        // centred vertically inside it.
        LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Match, 64.DpToPx());
        SetMinimumHeight(64.DpToPx());
        SetGravity(GravityFlags.CenterVertical);
        
        Orientation = Orientation.Horizontal;
        // Left padding is half the standard padding because the arrow badge sits there;
        // Collapsable swaps it for double padding when the badge is hidden.
        SetPadding(Dimensions.Padding / 2, 0, Dimensions.Padding * 2, 0);
        _iconHolder = ViewBuilder.CreateView<LinearLayout>(_context, 24.DpToPx(), 24.DpToPx(), null);
        _iconHolder.SetGravity(GravityFlags.Center);
        _iconHolder.SetMarginRight(Dimensions.Padding / 2);
        
        _bg = new GradientDrawable();
        
        _bg.SetColor(Colors.CollapsedArrowBackground.ToColor().ToArgb());
        _bg.SetShape(ShapeType.Oval);
        _iconHolder.Background = _bg;
        // Init starts the arrow at 90 degrees on the collapsed background, the same look the
        // IsCollapsed setter gives for true.
        _icon = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize);
        _icon.SetImageDrawable(Images.IconArrowRight.ToDrawable());
        _icon.SetColorFilter(Colors.Text.ToColor());
        _icon.Rotation = 90f;
        _iconHolder.AddView(_icon);
        AddView(_iconHolder);
        
        // Zero width plus the weight of 1 set below makes the text column take all space left
        // between badge and value, so long titles ellipsize instead of pushing the value off the
        // row.
        var textColumn = ViewBuilder.CreateView<LinearLayout>(_context, 0, ViewBuilder.Wrap, null);
        textColumn.Orientation = Orientation.Vertical;
        _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap, null);
        TextUtils.SetSize(_title, (float)Dimensions.ValueSize);
        TextUtils.SetFont(_title, Fonts.Bold);
        _title.SetTextColor(Colors.Text.ToColor());
        _title.SetMaxLines(1);
        _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
        _subTitle = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap, null);
        TextUtils.SetSize(_subTitle, (float)Dimensions.LabelSize);
        TextUtils.SetFont(_subTitle, Fonts.Regular);
        _subTitle.SetTextColor(Colors.Text.ToColor());
        _subTitle.SetMaxLines(1);
        _subTitle.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
        // The subtitle starts hidden; the SubTitle setter shows it only for non-blank text.
        _subTitle.Visibility = ViewStates.Gone;
        textColumn.AddView(_title);
        textColumn.AddView(_subTitle);
        AddView(textColumn);
        textColumn.SetWeight(1f);
        _value = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap, null);
        // A 64 dp minimum width keeps short amounts right-aligned at a consistent width.
        _value.SetMinimumWidth(64.DpToPx());
        _value.Gravity = GravityFlags.Right;
        TextUtils.SetSize(_value, (float)Dimensions.ValueSize);
        TextUtils.SetFont(_value, Fonts.Regular);
        _value.SetTextColor(Colors.Text.ToColor());
        AddView(_value);
    }
    
    public bool IsCollapsed
    {
        get
        {
            return _isCollapsed;
        }
        set
        {
            // True gives 90 degrees and the collapsed colour; false gives -90 degrees and the
            // expand colour, so the arrow turns 180 degrees between the two states.
            int rotation = -90;
            if (value)
            {
                rotation = 90;
            }
            _icon.Rotation = (float)rotation;
            _bg.SetColor(value ? Colors.CollapsedArrowBackground.ToColor().ToArgb() : Colors.CollapseArrowBackground.ToColor().ToArgb());
            _isCollapsed = value;
        }
    }
    
    public bool Collapsable
    {
        set
        {
            _iconHolder.Visibility = (!value) ? ViewStates.Gone : ViewStates.Visible;
            // For example, with Dimensions.Padding of 16 the left padding is 8 when the badge
            // shows and 32 when it is hidden; an odd padding loses the half through integer
            // division.
            SetPadding((!value) ? (Dimensions.Padding * 2) : (Dimensions.Padding / 2), 0, Dimensions.Padding * 2, 0);
        }
    }
    
    public string Title
    {
        set
        {
            _title.Text = value;
        }
    }
    
    public string SubTitle
    {
        set
        {
            _subTitle.Text = value;
            // Null, empty or whitespace text hides the subtitle, so the title alone is centred
            // vertically in the row.
            _subTitle.Visibility = (!string.IsNullOrWhiteSpace(value)) ? ViewStates.Visible : ViewStates.Gone;
        }
    }
    
    public string Value
    {
        set
        {
            _value.Text = value;
        }
    }
}
