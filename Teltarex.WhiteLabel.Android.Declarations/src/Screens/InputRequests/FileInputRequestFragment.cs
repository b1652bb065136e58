/*
 * Builds, in code, the screen for a file input request: an HTML text area with a tips button, a
 * horizontal strip of attached files, an error line and a full-width declare button, all stacked
 * in one vertical LinearLayout. Every view is wired to FileInputViewModel through one MvvmCross
 * binding set applied at the end of OnCreateView, so commands, list content, error text and HTML
 * all come from the view model. The view model can also raise a snackbar by setting its Toast
 * value, which the Toast property turns into a show or dismiss call.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using AndroidX.Core.Widget;
using Android.Text;
using Zaldenia.Core;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using System.Linq.Expressions;
using static AndroidX.RecyclerView.Widget.RecyclerView;
using System.Runtime.CompilerServices;
using Android.App;
using Google.Android.Material.Snackbar;
using Teltarex.WhiteLabel.Android.Base;
using Android.Graphics.Drawables;
using Android.Runtime;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using AlertDialog = Android.App.AlertDialog;
using Android.Provider;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Services.Events;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using Android.Webkit;
using Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders;
using Zaldenia.Android.Base.Mvx.Extensions;
using MvvmCross;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using MvvmCross.Platforms.Android.Presenters;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.InputRequests
{
    [MvxFragmentPresentation]
    public class FileInputRequestFragment : BaseInputRequestFragment<FileInputViewModel>
    {
        /// <summary>
        /// Taken from the inflater in OnCreateView and used to build the child views.
        /// </summary>
        private Context _context;
        private LinearLayout _view;
        private AppButton _tips;
        /// <summary>
        /// Last snackbar shown by the Toast setter, held so a later null value can dismiss it.
        /// </summary>
        private Google.Android.Material.Snackbar.Snackbar _snackBar;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The binding context must exist before base.OnCreateView and before the adapter below
            // casts BindingContext, or the bindings and list cells would have nothing to bind
            // against.
            this.EnsureBindingContextIsSet();
            base.OnCreateView(inflater, container, savedInstanceState);

            _context = inflater.Context;

            // Root container returned to the fragment host; its children stack top to bottom in
            // the order they are added.
            _view = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _view.Orientation = Orientation.Vertical;
            _view.SetBackgroundColor(Colors.Background.ToColor());

            var webLayout = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            webLayout.Orientation = Orientation.Vertical;
            webLayout.SetPadding(Dimensions.Padding);
            _view.AddView(webLayout);

            var webView = ViewBuilder.CreateView<AppWebView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            webView.SetBackgroundColor(Color.Transparent);
            webLayout.AddView(webView);

            _tips = ViewBuilder.CreateView<AppButton>(Context, ViewBuilder.Wrap, Dimensions.ButtonHeight);
            _tips.SetButtonSize(ButtonSizeType.Small);
            _tips.SetButtonType(ButtonType.Ghost, ColorScheme.Secondary, false);
            _tips.EnableIconTint = false;
            _tips.SetMarginTop(Dimensions.Padding / 2);
            webLayout.AddView(_tips);

            // The file strip has a fixed height of 130 dp converted to pixels, independent of its
            // content.
            var recyclerView = ViewBuilder.CreateView<BaseRecyclerView>(_context, ViewBuilder.Match,
                ViewExtensions.DpToPx(130));
            recyclerView.SetPadding(Dimensions.Padding, 0);
            _view.AddView(recyclerView);
            // Turning off clipping lets item views draw into the horizontal padding, so the first
            // and last files are not cut off at the padding line while scrolling.
            recyclerView.SetClipChildren(false);
            recyclerView.SetClipToPadding(false);

            var layoutManager = new LinearLayoutManager(_context, LinearLayoutManager.Horizontal, false);
            recyclerView.SetLayoutManager(layoutManager);

            // The adapter shares the fragment's binding context, so each file cell binds within
            // the same MvvmCross context as the fragment.
            var adapter = new BaseRecyclerAdapter((IMvxAndroidBindingContext)BindingContext);
            var selector = new BaseTemplateSelector();
            // Pairs the DeclarationFileItem view with DeclarationFileHelper items, so each entry
            // in Items of that type is shown with a DeclarationFileItem cell.
            selector.AddTemplate(typeof(DeclarationFileItem), typeof(DeclarationFileHelper));

            recyclerView.Adapter = adapter;
            recyclerView.ItemTemplateSelector = selector;

            var errorView = ViewBuilder.CreateView<ColorTextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            errorView.SetFont(Base.Common.Resources.Fonts.Bold);
            errorView.SetSize(Dimensions.TextSize);
            errorView.SetPadding(ViewExtensions.DpToPx(20), ViewExtensions.DpToPx(20), ViewExtensions.DpToPx(20), 0);
            _view.AddView(errorView);

            var bottomLayout = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            bottomLayout.Orientation = Orientation.Vertical;
            bottomLayout.SetPadding(ViewExtensions.DpToPx(20));
            _view.AddView(bottomLayout);

            var doneButton = ViewBuilder.CreateView<AppButton>(_context, ViewBuilder.Match, Dimensions.ButtonHeight);
            bottomLayout.AddView(doneButton);

            // bindings
            var set = this.CreateBindingSet<FileInputRequestFragment, FileInputViewModel>();
            set.Bind(errorView).For(x => x.Text).To(x => x.ErrorText);
            // The same ErrorText source drives both the text and, through
            // StringToVisibilityConverter, the visibility of the error line.
            set.Bind(errorView).For(x => x.Visibility).To(x => x.ErrorText).WithConversion(new StringToVisibilityConverter());
            set.Bind(errorView).For(nameof(errorView.ZaldeniaColor)).To(x => x.ErrorTextColor);
            // Binds by name to the write-only Toast property below, so each change of the view
            // model's Toast reaches that setter.
            set.Bind(this).For("Toast").To(x => x.Toast);
            set.Bind(_tips).For("Command").To(x => x.C_Tips);
            set.Bind(webView).For(x => x.Data).To(x => x.DisplayHtml);
            set.Bind(doneButton).For("Command").To(x => x.C_Declare);
            set.Bind(doneButton).For("Parameter").To(x => x.C_Declare);
            set.Bind(recyclerView).For(x => x.ItemsSource).To(x => x.Items);
            // Tapping a file cell runs C_ItemTapped with the tapped item.
            set.Bind(recyclerView).For(x => x.ItemClick).To(x => x.C_ItemTapped);

            set.Apply();
            return _view;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Passes the picked-media event arguments unchanged to the view model, which does the
        /// handling.
        /// </summary>
        private void UploadRequestFragment_OnImageSelected(object sender, MediaInteractionPickedEventArgs e)
        {
            ViewModel.MediaPicked(e);
        }


        public ToastHelper Toast
        {
            set
            {
                // A non-null helper creates a long snackbar on the fragment's root view and keeps
                // it in _snackBar; null dismisses the kept one if there is any.
                if (value != null)
                {
                    _snackBar = AppSnackBar.Make(View, value, Snackbar.LengthLong);
                    _snackBar?.Show();
                }
                else
                {
                    _snackBar?.Dismiss();
                }
            }
        }
    }
}
