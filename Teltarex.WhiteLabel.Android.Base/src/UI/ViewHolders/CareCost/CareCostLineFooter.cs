/*
 * Builds a fixed footer view in code: a white divider stacked above a 64dp horizontal row holding
 * a round badge with an up-pointing arrow and a single-line label. All child views are created
 * once in the constructor through Init, and the write-only Title property only replaces the label
 * text afterwards. The arrow direction and badge colour never change after setup.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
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

/// <summary>
/// Footer shown under expanded details: a white divider and a row with an up-pointing arrow and a
/// hide label.
/// </summary>
public class CareCostLineFooter : LinearLayout
{
    private Context _context;
    
    private GradientDrawable _bg;
    
    private ImageView _icon;
    
    private TextView _title;
    
    public CareCostLineFooter(Context context) : base(context)
    {
        Init(context);
    }
    
    private void Init(Context context)
    {
        _context = context;
        
        LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Match, ViewBuilder.Wrap);
        
        Orientation = Orientation.Vertical;
        // Divider drawn white to stand out against the darker expanded background behind it.
        var divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context);
        divider.SetBackgroundColor(Colors.White.ToColor());
        AddView(divider);
        // The fixed 64dp height and Padding / 2 left padding match the header row, so the footer
        // badge sits at the same position as the header badge.
        var row = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, 64.DpToPx(), null);
        row.SetMinimumHeight(64.DpToPx());
        row.SetGravity(GravityFlags.CenterVertical);
        
        row.Orientation = Orientation.Horizontal;
        row.SetPadding(Dimensions.Padding / 2, 0);
        
        // A 24dp square holder given an oval background draws the badge as a circle around the
        // centred icon.
        var iconHolder = ViewBuilder.CreateView<LinearLayout>(_context, 24.DpToPx(), 24.DpToPx(), null);
        iconHolder.SetGravity(GravityFlags.Center);
        iconHolder.SetMarginRight(Dimensions.Padding / 2);
        _bg = new GradientDrawable();
        
        // Always uses the expanded badge colour, as the footer is only visible while the line is
        // expanded.
        _bg.SetColor(Colors.CollapseArrowBackground.ToColor().ToArgb());
        _bg.SetShape(ShapeType.Oval);
        iconHolder.Background = _bg;
        _icon = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize);
        _icon.SetImageDrawable(Images.IconArrowRight.ToDrawable());
        _icon.SetColorFilter(Colors.Text.ToColor());
        // A rotation of -90 degrees turns the right-pointing arrow upward, the same direction the
        // header arrow shows while expanded.
        _icon.Rotation = -90f;
        iconHolder.AddView(_icon);
        row.AddView(iconHolder);
        _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap, null);
        TextUtils.SetSize(_title, (float)Dimensions.ValueSize);
        TextUtils.SetFont(_title, Fonts.Regular);
        _title.SetTextColor(Colors.Text.ToColor());
        _title.SetMaxLines(1);
        // A single line with end ellipsis keeps a long label from growing past the fixed row
        // height.
        _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
        row.AddView(_title);
        AddView(row);
    }
    
    public string Title
    {
        set
        {
            // Write-only, so the label can be set, for example by a binding, but not read back.
            _title.Text = value;
        }
    }
}
