using Android.Content;
using Android.Views;

namespace Zaldenia.Android.UI
{
    /// <summary>
    /// Creates views in code: <c>CreateView&lt;T&gt;(context, me, other)</c> makes a <typeparamref name="T"/>
    /// with width <c>me</c> and height <c>other</c> (a single size makes it square); sizes are pixels or
    /// <see cref="Match"/>/<see cref="Wrap"/>.
    /// </summary>
    public static class ViewBuilder
    {
        public const int Match = ViewGroup.LayoutParams.MatchParent;
        public const int Wrap = ViewGroup.LayoutParams.WrapContent;

        /// <summary>
        /// Creates the view with layout parameters of the given size; with a <paramref name="parent"/>
        /// it is added to it as well.
        /// </summary>
        public static T CreateView<T>(Context context, int me = Wrap, int? other = null, ViewGroup parent = null) where T : View
        {
            var view = (T)Activator.CreateInstance(typeof(T), context);
            view.LayoutParameters = new ViewGroup.MarginLayoutParams(me, other ?? me);
            parent?.AddView(view);
            return view;
        }
    }
}
