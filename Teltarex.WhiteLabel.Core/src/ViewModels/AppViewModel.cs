using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Common;
using Zaldenia.Core.UI;
using Zaldenia.Core.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels
{
    /// <summary>
    /// Base of every screen of the app: loading state, sections, errors, toasts, dialogs, the demo
    /// banner and the html the screens show. Load runs once per screen, on Initialize; the sections
    /// are built from CreateSections before or after it, as SectionsLoadPosition says.
    /// </summary>
    public abstract class AppViewModel : ViewModel
    {
        /// <summary>
        /// Screens that have been displayed once in this process, keyed by GenerateNeedsDisplayKey.
        /// </summary>
        private static readonly HashSet<string> DisplayedKeys = new();

        private bool _isLoading;
        private bool _hasError;
        private ErrorHelper _error;
        private ToastHelper _toast;
        private ObservableCollection<IListItem> _sections;
        private DateTime _lastAppeared = DateTime.MinValue;

        protected AppViewModel()
        {
            OverrideTranslations();
        }

        #region Services

        protected Controllers.AppController AppController => GetService<IAppController>() as Controllers.AppController;

        protected LoginController LoginController => GetService<LoginController>();

        protected IToggleController ToggleController => GetService<IToggleController>();

        #endregion

        #region State

        public virtual bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public bool HasError
        {
            get => _hasError;
            private set => SetProperty(ref _hasError, value);
        }

        public ErrorHelper Error
        {
            get => _error;
            private set
            {
                if (SetProperty(ref _error, value))
                    RaisePropertyChanged(nameof(CurrentError));
            }
        }

        /// <summary>
        /// The error the screens' error views show (the same as <see cref="Error"/>).
        /// </summary>
        public ErrorHelper CurrentError => Error;

        public ToastHelper Toast
        {
            get => _toast;
            private set => SetProperty(ref _toast, value);
        }

        /// <summary>
        /// Set by screens that may be closed without the back-stack checks of the navigation.
        /// </summary>
        public bool DisableNavigationProtection { get; set; }

        /// <summary>
        /// The task of the running or finished Load; null before Initialize.
        /// </summary>
        public Task LoadTask { get; private set; }

        /// <summary>
        /// True when the screen was created only to be kept on the stack (for example a tab that is
        /// restored), so it must not start its loading work.
        /// </summary>
        public bool IgnoredLoad { get; set; }

        /// <summary>
        /// Screens that only work with account data loaded return true.
        /// </summary>
        protected virtual bool RequireData => false;

        /// <summary>
        /// Shows the profile button in the navigation bar.
        /// </summary>
        protected virtual bool ShowProfile => false;

        /// <summary>
        /// Hides the chatbot button in the navigation bar.
        /// </summary>
        protected virtual bool OpenChatBotDisabled => false;

        /// <summary>
        /// Resets the inactivity timer whenever the screen appears.
        /// </summary>
        protected virtual bool ResetTimer => true;

        /// <summary>
        /// Shows the demo banner; a screen says which demo mode it shows it for.
        /// </summary>
        public virtual bool DemoModusActive => LoginController?.DemoModusActive != DemoMode.Off;

        #endregion

        #region Sections

        public ObservableCollection<IListItem> Sections
        {
            get => _sections;
            set => SetProperty(ref _sections, value);
        }

        public virtual SectionsLoadPosition SectionsLoadPosition => SectionsLoadPosition.AtStart;

        public virtual IEnumerable<IListItem> CreateSections() => Enumerable.Empty<IListItem>();

        protected virtual ObservableCollection<IListItem> ToObservableCollection(IEnumerable<IListItem> items)
            => new ObservableCollection<IListItem>(items?.Where(i => i != null) ?? Enumerable.Empty<IListItem>());

        protected void UpdateSections() => Sections = ToObservableCollection(CreateSections());

        #endregion

        #region Translations

        [Translate("Common_Cancel")] public string T_Cancel { get; protected set; }
        [Translate("Common_Continue")] public string T_Continue { get; protected set; }
        [Translate("Common_TryAgain")] public string T_TryAgain { get; protected set; }
        [Translate("Common_Yes")] public string T_Yes { get; protected set; }
        [Translate("Common_No")] public string T_No { get; protected set; }
        [Translate("Common_Help")] public string T_Help { get; protected set; }
        [Translate("Common_Error")] public string T_Error { get; protected set; }
        [Translate("Common_NoData")] public string T_NoData { get; protected set; }
        [Translate("Common_NoData_Body")] public string T_NoData_Body { get; protected set; }
        [Translate("Common_DemoModusActive_Title")] public string T_DemoModusActive_Title { get; protected set; }
        [Translate("Common_DemoModusActive_Body")] public string T_DemoModusActive_Body { get; protected set; }

        /// <summary>
        /// Hook for screens that set their texts by hand after the attribute-based translation.
        /// </summary>
        protected virtual void OverrideTranslations()
        {
        }

        #endregion

        #region Commands

        public ZaldeniaCommand C_ItemTapped { get; protected set; }

        public ZaldeniaCommand C_LeaveDemoModus { get; protected set; }

        /// <summary>
        /// The profile button's command: opens the profile, as the profiel link does; null on screens
        /// that show no profile button (<see cref="ShowProfile"/>).
        /// </summary>
        public ZaldeniaCommand C_ShowProfile { get; protected set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            C_LeaveDemoModus = new Command(DoLeaveDemoModus, true, GetType().FullName + "_LeaveDemoModus");
            if (ShowProfile)
                C_ShowProfile = new Command(async _ => await Navigate<Profile.DetailViewModel>(), true, GetType().FullName + "_ShowProfile");
        }

        protected virtual void DoItemTapped(object obj)
        {
        }

        /// <summary>
        /// Leaving the demo removes the demo user and its data and starts over at the splash screen.
        /// </summary>
        private async void DoLeaveDemoModus(object _)
        {
            await LoginController.SoftLogoutAndClearStack();
        }

        #endregion

        #region Life cycle

        public override async Task Initialize()
        {
            await base.Initialize();

            if (SectionsLoadPosition == SectionsLoadPosition.AtStart)
                UpdateSections();

            if (IgnoredLoad)
                return;

            LoadTask = RunLoad();
            await LoadTask;
        }

        private async Task RunLoad()
        {
            try
            {
                if (RequireData)
                    await GetService<Controllers.Data.DataController>().GetAccountData();

                await Load();
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                ShowError(new ErrorHelper());
            }
            finally
            {
                if (SectionsLoadPosition is SectionsLoadPosition.AtEnd or SectionsLoadPosition.AfterLoad or SectionsLoadPosition.AfterContentLoad or SectionsLoadPosition.Footer)
                    UpdateSections();
            }
        }

        /// <summary>
        /// The screen's loading work; runs once, after the commands are created.
        /// </summary>
        protected virtual Task Load() => Task.CompletedTask;

        /// <summary>
        /// Called on every screen on the stack when the account data was loaded again after a
        /// failure.
        /// </summary>
        public virtual Task AccountDataReloaded() => Task.CompletedTask;

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            if (ResetTimer)
                GetService<ITimerService>()?.TimerReset();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            DisplayedKeys.Add(GenerateNeedsDisplayKey());
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            _lastAppeared = DateTime.Now;
        }

        /// <summary>
        /// Key under which the screen remembers it was displayed; screens that share a class but
        /// show different data make it unique.
        /// </summary>
        protected virtual string GenerateNeedsDisplayKey() => GetType().FullName;

        /// <summary>
        /// True until the screen with this key has been displayed once.
        /// </summary>
        protected bool NeedsDisplay => !DisplayedKeys.Contains(GenerateNeedsDisplayKey());

        /// <summary>
        /// True when the app went to the background after this screen was last left, so the screen
        /// appears again because the app came back rather than through navigation.
        /// </summary>
        protected Task<bool> CameFromBackground()
        {
            var backgroundAt = AppController?.EnteredBackgroundAt;
            var result = backgroundAt.HasValue && backgroundAt.Value > _lastAppeared;
            _lastAppeared = DateTime.Now;
            return Task.FromResult(result);
        }

        #endregion

        #region Errors, toasts and dialogs

        public void ShowError(ErrorHelper error)
        {
            Error = error ?? new ErrorHelper();
            HasError = true;
            IsLoading = false;
        }

        public void HideError()
        {
            HasError = false;
            Error = null;
        }

        public void ShowToast(ToastHelper toast)
        {
            if (toast == null)
                return;

            toast.CloseCommand ??= new Command(DoCloseToast, true, GetType().FullName + "_CloseToast");
            Toast = toast;

            if (toast.EnableAutoClose)
            {
                Task.Delay(toast.AutoCloseTimeout).ContinueWith(_ =>
                {
                    if (Toast == toast)
                        DoCloseToast(null);
                });
            }
        }

        public void DoCloseToast(object _)
        {
            Toast = null;
        }

        protected Task RaiseDialog(string title, string body, params ZaldeniaCommand[] buttons)
            => RaiseDialog(title, body, ButtonOrientation.Horizontal, buttons);

        protected Task RaiseDialog(string title, string body, ButtonOrientation orientation, params ZaldeniaCommand[] buttons)
        {
            var commands = buttons?.Where(b => b != null).ToArray() ?? Array.Empty<ZaldeniaCommand>();
            return NavigationService.Navigate(new DialogViewModel(title, body, commands) { ButtonOrientation = orientation });
        }

        #endregion

        #region Html

        /// <summary>
        /// Html from the detail template: withBodyStyling adds the page padding, alignCenter centres
        /// the text, addLinkClick keeps links tappable, isError uses the error colour. content and
        /// text are other names for body.
        /// </summary>
        protected string GenerateHtml(string title = null,
            string body = null,
            bool withBodyStyling = true,
            bool alignCenter = false,
            ZaldeniaColor backgroundColor = null,
            Dictionary<string, string> data = null,
            bool addLinkClick = true,
            bool isError = false,
            string content = null,
            string text = null)
        {
            data = new Dictionary<string, string>(data ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);
            if (isError && !data.ContainsKey("TEXTCOLOR"))
                data.Add("TEXTCOLOR", Colors.Error.Hex);
            if (!data.ContainsKey("LINKCLICK"))
                data.Add("LINKCLICK", addLinkClick ? "auto" : "none");

            return AppData.GenerateHtml(this, "DetailTemplate.html", title, body ?? content ?? text, withBodyStyling, alignCenter, backgroundColor, data);
        }

        /// <summary>
        /// Html from a template of the core assembly, as AppData.GenerateHtml.
        /// </summary>
        protected string GenerateHtml(object sender, string templateName, string title, string body, bool padding = true, bool center = false, ZaldeniaColor backgroundColor = null, Dictionary<string, string> data = null)
            => AppData.GenerateHtml(sender, templateName, title, body, padding, center, backgroundColor, data);

        /// <summary>
        /// Html from a template of the core assembly with one text: isBold sets it in bold,
        /// removeMargins drops the padding, replacements fill the template's own markers.
        /// </summary>
        protected string GenerateHtml(object sender, string templateName, string text = null, bool isBold = false, bool removeMargins = false, ZaldeniaColor backgroundColor = null, Dictionary<string, string> replacements = null)
            => AppData.GenerateHtml(sender, templateName, null, isBold && !string.IsNullOrEmpty(text) ? "<b>" + text + "</b>" : text, !removeMargins, false, backgroundColor, replacements);

        /// <summary>
        /// Html from the check template, the one with a check mark in front of every list item.
        /// </summary>
        protected string GenerateCheckHtml(string title = null, string body = null, bool withBodyStyling = true, bool alignCenter = false)
        {
            return AppData.GenerateHtml(this, "CheckTemplate.html", title, body, withBodyStyling, alignCenter);
        }

        #endregion

        #region Navigation

        protected Task Navigate<TViewModel>() where TViewModel : MvvmCross.ViewModels.IMvxViewModel
            => NavigationService.Navigate<TViewModel>();

        protected Task Navigate<TViewModel, TParameter>(TParameter parameter) where TViewModel : MvvmCross.ViewModels.IMvxViewModel<TParameter>
            => NavigationService.Navigate<TViewModel, TParameter>(parameter);

        protected Task Navigate(Type viewModelType)
            => viewModelType == null ? Task.CompletedTask : NavigationService.Navigate(viewModelType);

        protected Task Navigate(Type viewModelType, object parameter)
            => viewModelType == null ? Task.CompletedTask
                : parameter == null ? NavigationService.Navigate(viewModelType) // a menu row without parameter opens a screen that takes none
                : NavigationService.Navigate(viewModelType, parameter);

        /// <summary>
        /// Closes this screen.
        /// </summary>
        protected Task GoBack() => NavigationService.Close(this);

        /// <summary>
        /// Closes the screens above the given one, so it is shown again.
        /// </summary>
        protected async Task GoBack<TViewModel>() where TViewModel : MvvmCross.ViewModels.IMvxViewModel
        {
            while (NavigationService.Stack.FirstOrDefault() is { } top && top is not TViewModel && NavigationService.GetViewModel<TViewModel>() != null)
            {
                if (!await NavigationService.Close(top))
                    break;
            }
        }

        #endregion
    }
}
