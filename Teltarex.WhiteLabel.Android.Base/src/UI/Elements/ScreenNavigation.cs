using System;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Error;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// Where the screen bases (AppActivity, BaseTabFragment) put a screen's navigation actions: on the
    /// screen's navigation bar, or, where it has none, on a round button floating over the top of its
    /// content (screens whose content starts with an image).
    /// </summary>
    public static class ScreenNavigation
    {
        /// <summary>
        /// The first navigation bar in <paramref name="group"/>, not counting an error view's own.
        /// </summary>
        public static AppNavigationBar FindNavigationBar(ViewGroup group)
        {
            for (var i = 0; i < group.ChildCount; i++)
            {
                switch (group.GetChildAt(i))
                {
                    case AppNavigationBar bar:
                        return bar;
                    case ErrorView:
                        continue;
                    case ViewGroup child when FindNavigationBar(child) is { } found:
                        return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a round white button with <paramref name="icon"/> to the top left or right corner of
        /// <paramref name="root"/>, below the status bar; a tap runs <paramref name="action"/>.
        /// </summary>
        public static void AddFloatingButton(RelativeLayout root, Drawable icon, bool right, Action action)
        {
            var size = Dimensions.NavigationBarIconSize + Dimensions.Padding;
            var button = ViewBuilder.CreateView<LinearLayout>(root.Context, size, size);
            button.SetGravity(GravityFlags.Center);
            var background = new GradientDrawable();
            background.SetShape(ShapeType.Oval);
            background.SetColor(Colors.White.ToColor());
            button.Background = background;
            button.Elevation = 4.DpToPx();

            var image = ViewBuilder.CreateView<ImageView>(root.Context, Dimensions.NavigationBarIconSize);
            image.SetImageDrawable(icon);
            button.AddView(image);
            button.Click += (_, _) => action();

            root.AddView(button);
            button.AlignToParent(right ? ViewProperties.XAlign.Right : ViewProperties.XAlign.Left, ViewProperties.YAlign.Top);
            button.SetMargins(Dimensions.Padding, ScreenUtils.GetStatusBarHeight() + Dimensions.Padding / 2, Dimensions.Padding, 0);
        }
    }
}
