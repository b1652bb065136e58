/*
 * Shows items as a linear list without overscroll glow and passes scroll state changes on to
 * subscribers of ScrollStateChanged, but only while DetectScrollChanges is true.
 */
using System;
using Android.Content;
using Android.Util;
using Zaldenia.Android.Lists.Mvx;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public sealed class AppBaseRecyclerView : BaseRecyclerView
    {
        public event EventHandler<int> ScrollStateChanged;

        public bool DetectScrollChanges { get; set; } = false;

        public AppBaseRecyclerView(Context context) : base(context)
        {
            this.OverScrollMode = global::Android.Views.OverScrollMode.Never;
            this.SetLayoutManager(new AndroidX.RecyclerView.Widget.LinearLayoutManager(context));
        }

        public override void OnScrollStateChanged(int state)
        {
            // The base handler runs first, so subscribers get the state only after the base class
            // has handled it.
            base.OnScrollStateChanged(state);

            if (DetectScrollChanges)
            {
                ScrollStateChanged?.Invoke(this, state);
            }
        }
    }
}
