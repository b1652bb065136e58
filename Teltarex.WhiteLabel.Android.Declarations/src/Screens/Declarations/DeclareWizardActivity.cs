/*
 * Shows DeclareWizardViewModel's pages in a horizontal list with a footer of buttons. Bind feeds
 * the pages from Items and scrolls them through the write-only Index property. It also wires the
 * previous, next and skip buttons to C_Previous, C_Next and C_Skip. C_Previous and C_Skip are
 * bound a second time, to PreviousCommand and SkipCommand. Those setters only show or hide the
 * matching button, so a null command from the view model hides it. The next button always stays
 * visible.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Declarations;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.Declarations
{
    /// <summary>
    /// The tips before declaring, one page at a time: the pages side by side in a horizontal list
    /// that follows the view model's Index, with previous / next below and skip once the user has
    /// declared before.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DeclareWizardActivity : AppActivity<DeclareWizardViewModel>
    {
        private AppBaseRecyclerView _pages;
        private LinearLayout _footer;
        private AppButton _previous;
        private AppButton _next;
        private AppButton _skip;

        protected override void CreateView()
        {
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(Colors.White.ToColor());

            // Height 0 with weight 1: the page takes what the buttons leave.
            _pages = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            // The horizontal layout manager lays the pages side by side, so moving to a page means
            // scrolling horizontally to its position.
            _pages.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            _pages.AddSelector(typeof(DeclareWizardView), typeof(WizardItem));
            _pages.BindingContext = BindingContext;
            View.AddView(_pages);
            _pages.SetWeight(1);

            _footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _footer.Orientation = Orientation.Vertical;
            _footer.SetPadding(Dimensions.Padding);
            View.AddView(_footer);

            var buttons = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            buttons.Orientation = Orientation.Horizontal;
            _footer.AddView(buttons);

            // Previous and next each get width 0 with weight 1, so they split the row evenly.
            _previous = ViewBuilder.CreateView<AppButton>(this, 0, Dimensions.ButtonHeight);
            _previous.SetButtonType(ButtonType.Border);
            _previous.Visibility = ViewStates.Gone;
            buttons.AddView(_previous);
            _previous.SetWeight(1);
            // Half a padding on each side of the gap adds up to one padding between the buttons.
            // Integer division loses a pixel when the padding is odd: 15 gives 7 + 7 = 14.
            _previous.SetMarginRight(Dimensions.Padding / 2);

            _next = ViewBuilder.CreateView<AppButton>(this, 0, Dimensions.ButtonHeight);
            buttons.AddView(_next);
            _next.SetWeight(1);
            _next.SetMarginLeft(Dimensions.Padding / 2);

            _skip = ViewBuilder.CreateView<AppButton>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            _skip.SetButtonType(ButtonType.Text);
            _skip.Visibility = ViewStates.Gone;
            _footer.AddView(_skip);
            _skip.SetMarginTop(Dimensions.Padding / 2);
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<DeclareWizardActivity, DeclareWizardViewModel>();
            set.Bind(_pages).For(v => v.ItemsSource).To(x => x.Items);
            set.Bind(this).For(nameof(Index)).To(x => x.Index);
            set.Bind(_next).For("Command").To(x => x.C_Next);
            set.Bind(_previous).For("Command").To(x => x.C_Previous);
            set.Bind(_skip).For("Command").To(x => x.C_Skip);
            // The same two commands are bound again, to the properties below, which look only at
            // whether each command is null to show or hide previous and skip.
            set.Bind(this).For(nameof(PreviousCommand)).To(x => x.C_Previous);
            set.Bind(this).For(nameof(SkipCommand)).To(x => x.C_Skip);
            set.Apply();
        }

        /// <summary>
        /// The page shown.
        /// </summary>
        public int Index
        {
            // Post puts the scroll on the list's message queue, so it runs after the current
            // binding update instead of inside the setter. A negative index is clamped to 0, so -1
            // scrolls to the first page. An index past the last page is passed on unchanged.
            set => _pages.Post(() => _pages.SmoothScrollToPosition(Math.Max(0, value)));
        }

        public ZaldeniaCommand PreviousCommand
        {
            set => _previous.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
        }

        public ZaldeniaCommand SkipCommand
        {
            set => _skip.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
