/*
 * Shows three stacked text lines filled from a SplitListItemHelper through the write-only Item
 * setter. The helper's Title goes to the top, smaller line, its SubTitle to the bold middle line,
 * and its Value to the bold bottom line. Each line takes its color from the helper. Assigning null
 * hides the whole view and resets every line to empty text and the default text color. The Value
 * line is also hidden whenever Value is blank.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Util;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.Elements
{
    public class SplitListItemView : LinearLayout
    {
        private readonly TextView _title;
        private readonly TextView _subtitle;
        private readonly TextView _value;

        public SplitListItemView(Context context) : base(context)
        {
            Orientation = Orientation.Vertical;

            // The subtitle view is added first, so it appears above the title.
            _subtitle = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _subtitle.SetSize(Dimensions.LabelSize);
            _subtitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _subtitle.SetTextColor(Colors.Text.ToColor());
            AddView(_subtitle);

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetTextColor(Colors.Text.ToColor());
            AddView(_title);

            _value = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _value.SetSize(Dimensions.ValueSize);
            _value.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _value.SetTextColor(Colors.Text.ToColor());
            AddView(_value);
        }

        public SplitListItemHelper Item
        {
            set
            {
                // The texts and colors below are reset even when the value is null, so a reused
                // view shown again later carries no stale content.
                Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;

                // The helper's Title is shown in the top, label-sized view and is colored with
                // SubTitleColor. The coloring follows the view, not the helper property's name.
                _subtitle.Text = value?.Title ?? string.Empty;
                _subtitle.SetTextColor(value != null ? value.SubTitleColor.ToColor() : Colors.Text.ToColor());

                // The helper's SubTitle is shown in the bold middle view and is colored with
                // TitleColor.
                _title.Text = value?.SubTitle ?? string.Empty;
                _title.SetTextColor(value != null ? value.TitleColor.ToColor() : Colors.Text.ToColor());
                
                _value.Text = value?.Value ?? string.Empty;
                _value.SetTextColor(value != null ? value.ValueColor.ToColor() : Colors.Text.ToColor());
                // A whitespace-only Value such as "  " is still assigned as text, but the line is
                // hidden.
                _value.Visibility = !string.IsNullOrWhiteSpace(value?.Value) ? ViewStates.Visible : ViewStates.Gone;
            }
        }
    }
}
