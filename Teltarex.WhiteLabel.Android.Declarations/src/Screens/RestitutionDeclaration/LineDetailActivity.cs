/*
 * Handles taps on a restitution declaration line detail screen. Each tap runs the view model's
 * item command, and a tapped care cost line also makes the list scroll smoothly to that line's
 * position in Items.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using AndroidX.RecyclerView.Widget;
using System;
using Android.Views;
using AndroidX.AppCompat.Widget;
using MvvmCross.Platforms.Android;
using Android.Runtime;
using Android.Text;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Core.BL.Data;
using static Zaldenia.Core.Extensions;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using MvvmCross.Platforms.Android.Presenters;
using IListItem = Zaldenia.Core.BL.Contracts.IListItem;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.RestitutionDeclaration
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class LineDetailActivity : AppActivity<LineDetailViewModel>
    {
        // View
        private TextView _name;
        private TextView _amount;
        private AppBaseRecyclerView _list;
        
        // Local
        public ZaldeniaCommand ClickCommand { get; private set; }
        
        private SmoothScroller _scroller;

        /// <summary>
        /// Runs the tap command first, so the view model sees every tap even when no scroll
        /// follows.
        /// </summary>
        private void DoClickCommand(object obj)
        {
            ViewModel.C_ItemTapped.Execute(obj);

            // Scroll
            var item = obj as IListItem;
            // Only care cost lines scroll; any other non-null item type stops here, while a null
            // item goes on to the lookup.
            if (item != null && item.GetType() != typeof(CareCostLineHelper)) return;

            if (ViewModel.Items == null) return;
            // IndexOf returns -1 when the item is not in Items, and then no scroll happens.
            int position = ViewModel.Items.IndexOf(item);
            if (position < 0) return;
            // The same scroller is reused; setting TargetPosition to, for example, 3 makes the
            // layout manager animate the fourth row into view.
            _scroller.TargetPosition = position;
            // The null-conditional calls skip the scroll when _list is null or AsType yields null.
            _list?.GetLayoutManager().AsType<LinearLayoutManager>()?.StartSmoothScroll(_scroller);
        }
    }
}
