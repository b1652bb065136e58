/*
 * Base for fragments shown as tabs of a host activity. It wraps the subclass's content in a root
 * layout that also holds a profile button, an error view and a loading overlay, and binds the view
 * model's Toast, HasError, Title and CurrentError to them. Subclasses fill View in CreateView, add
 * their own bindings in Bind, and name the tab layout, pager and host view model that
 * PresentationAttribute hands to MvvmCross. Bind runs once per created view, from OnResume.
 */
using System;
using Zaldenia.Android.Utils;
using Zaldenia.Core.ViewModels;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Error;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Snackbar;
using Zaldenia.Android.Lists;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;
using Zaldenia.Android.Widget;
using Zaldenia.Android.Widget.Progress;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Converters;
using MvvmCross.Presenters;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross;
using Android.OS;
using Android.Graphics.Drawables;
using Android.Content.PM;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Google.Android.Material.Tabs;
using AndroidX.ViewPager.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.Base.Screens.Base;

public abstract class BaseTabFragment<T> : MvxFragment<T>, IMvxOverridePresentationAttribute where T : AppViewModel
{
    /// <summary>
    /// Holds the subclass content: CreateView adds to it, and snackbars are anchored on it.
    /// </summary>
    protected LinearLayout View;
    private ErrorView _error;
    protected LinearLayout Loader;
    private Snackbar? _snackBar;
    /// <summary>
    /// This is read each time a toast is shown, so a change applies only to the next snackbar.
    /// </summary>
    public int SnackBarOffset = 0;
    
    private bool _isBound;
    protected abstract string TabLayoutResourceId { get; }
    protected abstract string ViewPagerResourceId { get; }
    protected abstract Type ActivityHostViewModelType { get; }
    protected virtual Type FragmentHostViewType => typeof(TabLayout);
    protected virtual bool IsMainError => false;
    
    protected abstract void CreateView();
    protected abstract void Bind();

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle? savedInstanceState)
    {
        base.OnCreateView(inflater, container, savedInstanceState);
        this.EnsureBindingContextIsSet();
        // The flag is reset so that a recreated view gets its subclass bindings again on the next
        // OnResume.
        _isBound = false;
        var contentView = ViewBuilder.CreateView<RelativeLayout>(Context, ViewBuilder.Match, ViewBuilder.Match);
            
        View = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Match);
        View.Orientation = Orientation.Vertical;
        // RelativeLayout draws later children on top. Adding the content first, then the error
        // view, then the loader puts the loader above the error view and both above the content.
        contentView.AddView(View);
        
        CreateView();

        // The profile button (the view model's ShowProfile): on the tab's navigation bar, else
        // floating over the top of its content (the home tab's header image).
        if (ViewModel.C_ShowProfile is { } profile)
        {
            // This must follow CreateView, because the navigation bar is searched for inside the
            // content the subclass has just built.
            if (ScreenNavigation.FindNavigationBar(View) is { } bar)
                bar.SetRightAction(Images.IconProfile.ToDrawable(), () => profile.Execute());
            else
                ScreenNavigation.AddFloatingButton(contentView, Images.IconProfile.ToDrawable(), true, () => profile.Execute());
        }
        
        _error = ViewBuilder.CreateView<ErrorView>(Context, ViewBuilder.Match, ViewBuilder.Match);
        _error.ShowNavBar = IsMainError;
        contentView.AddView(_error);
        
        Loader = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Match);
        Loader.SetBackgroundColor(UIExtensions.ToColor(Colors.White));
        Loader.Gone();
        Loader.SetGravity(GravityFlags.Center);
        var circle = ViewBuilder.CreateView<CircleProgressView>(Context, 64.DpToPx());
        circle.SetThickness(4);
        circle.SetColor(UIExtensions.ToColor(Colors.Primary));
        Loader.AddView(circle);
        
        contentView.AddView(Loader);
        
        var set = this.CreateBindingSet<BaseTabFragment<T>, T>();
        // The For names match the Toast and ShowError properties of this class by string, so
        // renaming either property breaks the binding without a compile error.
        set.Bind(this).For("Toast").To(x => x.Toast);
        set.Bind(this).For("ShowError").To(x => x.HasError);

        set.Bind(_error.NavBar).For("Title").To(x => x.Title);
        set.Bind(_error).For("Helper").To(x => x.CurrentError);
        
        set.Apply();
        
        return contentView;
    }

    public bool ShowError
    {
        set
        {
            _error.Visibility = value ? ViewStates.Visible : ViewStates.Gone;

            if (value)
            {
                // Hides the soft keyboard when the error appears, using the window token of the
                // focused view; with no activity the call is skipped.
                var imm = (InputMethodManager?) base.Activity?.GetSystemService(global::Android.Content.Context.InputMethodService);
                imm?.HideSoftInputFromWindow(base.Activity?.CurrentFocus?.WindowToken, 0);
            }
        }
    }
    
    public bool ShowLoader
    {
        set => Loader.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
    }
    
    public ToastHelper? Toast
    {
        set
        {
            // A non-null toast creates and shows a new snackbar, and null dismisses the last one
            // created.
            if (value != null)
            {
                _snackBar = AppSnackBar.Make(View, value, SnackBarOffset);
                _snackBar?.Show();
            }
            else
            {
                _snackBar?.Dismiss();
            }
        }
    }

    /// <summary>
    /// MvvmCross calls this to present the fragment as a tab. The resource names are resolved with
    /// Id(), and AddToBackStack false keeps tab switches off the back stack.
    /// </summary>
    public MvxBasePresentationAttribute? PresentationAttribute(MvxViewModelRequest request) => 
        new MvxTabLayoutPresentationAttribute
        {
            TabLayoutResourceId = TabLayoutResourceId.Id(),
            ViewPagerResourceId = ViewPagerResourceId.Id(),
            AddToBackStack = false,
            FragmentHostViewType = FragmentHostViewType,
            ActivityHostViewModelType = ActivityHostViewModelType
        };

    /// <summary>
    /// Bind runs on the first resume rather than in OnCreateView, so subclass bindings see a fully
    /// created view. _isBound keeps it from running again on later resumes of the same view.
    /// </summary>
    public override void OnResume()
    {
        DoBind();
        base.OnResume();
    }

    private void DoBind()
    {
        // The flag is set before Bind runs, so if Bind throws it is not retried on later resumes.
        if (_isBound) return;
        _isBound = true;

        Bind();
    }
}
