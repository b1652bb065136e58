/*
 * Layout helpers for views built in code: they turn dp into pixels with the device's display
 * density, and set margins, padding, weight, alignment and visibility on a view. Each margin
 * setter goes through MarginParams, which makes sure the view holds margin parameters. It then
 * goes through Apply, which assigns the parameters back to the view so the change is laid out.
 * Padding setters keep the sides they are not given from the view's current padding. AlignToParent
 * and CenterInParent act on the parent-specific layout parameters the view already has, so they
 * belong after the view is added to a RelativeLayout, LinearLayout or FrameLayout; with other
 * parameters they change nothing.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI.ViewProperties;

namespace Zaldenia.Android.UI
{
    /// <summary>Layout helpers for views built in code.</summary>
    public static class ViewExtensions
    {
        /// <summary>
        /// Read on each use, falling back to the system's display metrics when there is no
        /// application context or it has no resources. Its Density drives DpToPx: 16 dp at density
        /// 2.625 gives 42 px, and Math.Round rounds halves to even, so 3 dp at 1.5 gives 4 px.
        /// </summary>
        private static DisplayMetrics Metrics =>
            Application.Context?.Resources?.DisplayMetrics ?? global::Android.Content.Res.Resources.System.DisplayMetrics;

        /// <summary>Density-independent pixels to pixels, rounded.</summary>
        public static int DpToPx(this int dp) => (int)Math.Round(dp * Metrics.Density);

        /// <summary>
        /// The extension form of <see cref="ViewBuilder.CreateView{T}(Context, int, int, ViewGroup)"/>: width
        /// <paramref name="me"/>, height <paramref name="other"/> (the same as the width when left out).
        /// </summary>
        public static T CreateView<T>(this Context context, int me = ViewBuilder.Wrap, int? other = null, ViewGroup parent = null) where T : View =>
            ViewBuilder.CreateView<T>(context, me, other ?? me, parent);

        /// <summary>The view's layout parameters as margin parameters, replacing plain ones (keeping the size).</summary>
        private static ViewGroup.MarginLayoutParams MarginParams(View view)
        {
            var current = view.LayoutParameters;
            // Parameters that already are margin parameters, LinearLayout, FrameLayout and
            // RelativeLayout ones included, are returned as they are, so the caller edits the
            // view's own object and keeps its weight, gravity or rules.
            if (current is ViewGroup.MarginLayoutParams margins)
                return margins;
            // A view without parameters gets wrap-content both ways; plain parameters are copied
            // into new margin parameters with the same width and height and zero margins.
            margins = current == null
                ? new ViewGroup.MarginLayoutParams(ViewBuilder.Wrap, ViewBuilder.Wrap)
                : new ViewGroup.MarginLayoutParams(current);
            // Stored on the view here so the setters' later edits land on the parameters the view
            // actually uses.
            view.LayoutParameters = margins;
            return margins;
        }

        /// <summary>
        /// Assigning the parameters again, even the same object, makes the view request a new
        /// layout, so edited margins, weight or gravity show up.
        /// </summary>
        private static void Apply(View view, ViewGroup.LayoutParams layoutParams) => view.LayoutParameters = layoutParams;

        public static void SetMargins(this View view, int all) => SetMargins(view, all, all, all, all);

        /// <summary>
        /// Horizontal goes to left and right, vertical to top and bottom: SetMargins(view, 8, 4)
        /// gives left 8, top 4, right 8, bottom 4, all in pixels as given.
        /// </summary>
        public static void SetMargins(this View view, int horizontal, int vertical) => SetMargins(view, horizontal, vertical, horizontal, vertical);

        public static void SetMargins(this View view, int left, int top, int right, int bottom)
        {
            var margins = MarginParams(view);
            margins.LeftMargin = left;
            margins.TopMargin = top;
            margins.RightMargin = right;
            margins.BottomMargin = bottom;
            Apply(view, margins);
        }

        /// <summary>
        /// Changes only the left margin; the other sides keep their values, which are zero on
        /// freshly made parameters. The three setters below work the same way for their side.
        /// </summary>
        public static void SetMarginLeft(this View view, int margin)
        {
            var margins = MarginParams(view);
            margins.LeftMargin = margin;
            Apply(view, margins);
        }

        public static void SetMarginTop(this View view, int margin)
        {
            var margins = MarginParams(view);
            margins.TopMargin = margin;
            Apply(view, margins);
        }

        public static void SetMarginRight(this View view, int margin)
        {
            var margins = MarginParams(view);
            margins.RightMargin = margin;
            Apply(view, margins);
        }

        public static void SetMarginBottom(this View view, int margin)
        {
            var margins = MarginParams(view);
            margins.BottomMargin = margin;
            Apply(view, margins);
        }

        public static void SetPadding(this View view, int all) => view.SetPadding(all, all, all, all);

        public static void SetPadding(this View view, int horizontal, int vertical) => view.SetPadding(horizontal, vertical, horizontal, vertical);

        /// <summary>
        /// Replaces only the left padding and passes the current top, right and bottom back
        /// unchanged; the three setters below do the same for their side.
        /// </summary>
        public static void SetPaddingLeft(this View view, int padding) => view.SetPadding(padding, view.PaddingTop, view.PaddingRight, view.PaddingBottom);

        public static void SetPaddingTop(this View view, int padding) => view.SetPadding(view.PaddingLeft, padding, view.PaddingRight, view.PaddingBottom);

        public static void SetPaddingRight(this View view, int padding) => view.SetPadding(view.PaddingLeft, view.PaddingTop, padding, view.PaddingBottom);

        public static void SetPaddingBottom(this View view, int padding) => view.SetPadding(view.PaddingLeft, view.PaddingTop, view.PaddingRight, padding);

        /// <summary>The view's share of the free space in its LinearLayout parent.</summary>
        public static void SetWeight(this View view, float weight)
        {
            // Existing LinearLayout parameters are edited in place; any other parameters are
            // replaced by LinearLayout ones with the same width and height, and a view without any
            // gets wrap-content both ways.
            var layoutParams = view.LayoutParameters as LinearLayout.LayoutParams
                               ?? new LinearLayout.LayoutParams(view.LayoutParameters ?? new ViewGroup.LayoutParams(ViewBuilder.Wrap, ViewBuilder.Wrap));
            layoutParams.Weight = weight;
            Apply(view, layoutParams);
        }

        /// <summary>
        /// Places the view in its parent (top left unless told otherwise): rules in a RelativeLayout,
        /// gravity in a LinearLayout or FrameLayout. Call it once the view was added to its parent.
        /// </summary>
        public static void AlignToParent(this View view, XAlign x = XAlign.Left, YAlign y = YAlign.Top)
        {
            // Only these three parameter types are handled; a view whose parameters are of another
            // type or null is left unchanged.
            switch (view.LayoutParameters)
            {
                case RelativeLayout.LayoutParams relative:
                    // The earlier horizontal rules are removed first, so a second call moves the
                    // view instead of leaving conflicting rules.
                    relative.RemoveRule(LayoutRules.AlignParentLeft);
                    relative.RemoveRule(LayoutRules.AlignParentRight);
                    relative.RemoveRule(LayoutRules.CenterHorizontal);
                    // Any value other than Left or Right centres the view horizontally.
                    switch (x)
                    {
                        case XAlign.Left: relative.AddRule(LayoutRules.AlignParentLeft); break;
                        case XAlign.Right: relative.AddRule(LayoutRules.AlignParentRight); break;
                        default: relative.AddRule(LayoutRules.CenterHorizontal); break;
                    }
                    // YAlign.Inside leaves the vertical rules untouched; any other value replaces
                    // them, and everything but Top and Bottom means centre vertically.
                    if (y != YAlign.Inside)
                    {
                        relative.RemoveRule(LayoutRules.AlignParentTop);
                        relative.RemoveRule(LayoutRules.AlignParentBottom);
                        relative.RemoveRule(LayoutRules.CenterVertical);
                        relative.AddRule(y switch
                        {
                            YAlign.Top => LayoutRules.AlignParentTop,
                            YAlign.Bottom => LayoutRules.AlignParentBottom,
                            _ => LayoutRules.CenterVertical
                        });
                    }
                    Apply(view, relative);
                    break;
                case LinearLayout.LayoutParams linear:
                    linear.Gravity = Gravity(x, y);
                    Apply(view, linear);
                    break;
                case FrameLayout.LayoutParams frame:
                    frame.Gravity = Gravity(x, y);
                    Apply(view, frame);
                    break;
            }
        }

        /// <summary>
        /// Joins one horizontal and one vertical flag: Right and Bottom give Right | Bottom.
        /// YAlign.Inside, or any value but Top, Bottom and Center, adds NoGravity, so only the
        /// horizontal flag counts.
        /// </summary>
        private static GravityFlags Gravity(XAlign x, YAlign y)
        {
            var horizontal = x switch
            {
                XAlign.Left => GravityFlags.Left,
                XAlign.Right => GravityFlags.Right,
                _ => GravityFlags.CenterHorizontal
            };
            var vertical = y switch
            {
                YAlign.Top => GravityFlags.Top,
                YAlign.Bottom => GravityFlags.Bottom,
                YAlign.Center => GravityFlags.CenterVertical,
                _ => GravityFlags.NoGravity
            };
            return horizontal | vertical;
        }

        /// <summary>Centres the view in its parent, both ways.</summary>
        public static void CenterInParent(this View view)
        {
            switch (view.LayoutParameters)
            {
                // In a RelativeLayout one CenterInParent rule is added; rules set before are not
                // removed.
                case RelativeLayout.LayoutParams relative:
                    relative.AddRule(LayoutRules.CenterInParent);
                    Apply(view, relative);
                    break;
                // Elsewhere this is AlignToParent with Center both ways, which gives
                // CenterHorizontal | CenterVertical gravity in a LinearLayout or FrameLayout.
                default:
                    AlignToParent(view, XAlign.Center, YAlign.Center);
                    break;
            }
        }

        /// <summary>
        /// Gone rather than Invisible, so the view also gives up its space in the layout; Show
        /// makes it visible again.
        /// </summary>
        public static void Gone(this View view) => view.Visibility = ViewStates.Gone;

        public static void Show(this View view) => view.Visibility = ViewStates.Visible;

        /// <summary>Text size in density-independent pixels.</summary>
        public static void SetSize(this TextView view, float size) => view.SetTextSize(ComplexUnitType.Dip, size);

        public static void SetFont(this TextView view, Typeface font) => view.Typeface = font;
    }
}
