using Android.Content;
using Android.Views;

namespace Zaldenia.Android.UI
{
    /// <summary>
    /// Creates views in code: <c>CreateView&lt;T&gt;(context, width, height)</c> makes a view of type T
    /// with layout parameters of that size (a single size makes it square); sizes are pixels or
    /// <see cref="Match"/>/<see cref="Wrap"/>.
    /// </summary>
    public static class ViewBuilder
    {
        public const int Match = ViewGroup.LayoutParams.MatchParent;
        public const int Wrap = ViewGroup.LayoutParams.WrapContent;

        /// <summary>Density-independent pixels to pixels (the plain form of <see cref="ViewExtensions.DpToPx(int)"/>).</summary>
        public static int DpToPx(int dp) => dp.DpToPx();

        /// <summary>Creates a square view, <paramref name="size"/> wide and high.</summary>
        public static T CreateView<T>(Context context, int size) where T : View => CreateView<T>(context, size, size);

        /// <summary>
        /// Creates the view with layout parameters of the given size (by default as wide as its parent
        /// and as high as its content); with a <paramref name="parent"/> it is added to it as well.
        /// </summary>
        public static T CreateView<T>(Context context, int width = Match, int height = Wrap, ViewGroup parent = null) where T : View
        {
            var view = (T)Activator.CreateInstance(typeof(T), context);
            view.LayoutParameters = new ViewGroup.MarginLayoutParams(width, height);
            parent?.AddView(view);
            return view;
        }
    }
}
