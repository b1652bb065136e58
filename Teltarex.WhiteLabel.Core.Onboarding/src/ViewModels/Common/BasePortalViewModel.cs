/*
 * Shows a portal page made of an HTML body under a logo and starts a login that opens an
 * authorization URL outside the app. The constructor subscribes to the onboarding controller's
 * authorized callback and starts a background check for the DigiD app, whose result picks the
 * login button's text and icon and whether app-to-app login is tried. DoLogin resets and
 * initializes the MagController, chooses app-to-app or web authorization and opens the resulting
 * URL. The openedSettings flag links that call to OnEnterForeground, which reports an error if the
 * user comes back without authorization having opened. The login command's IsLoading flag is
 * raised when login starts and is cleared on failure, on the authorized callback or in that
 * foreground check.
 */
using System;
using System.Linq;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.PlatformService;
using Teltarex.WhiteLabel.Core.ViewModels;
using Zaldenia.Core;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Common;
using Zaldenia.Core.Interactions;
using static Zaldenia.Core.Modules;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    public abstract class BasePortalViewModel : AppViewModel, MvvmCross.ViewModels.IMvxViewModel<string>, Zaldenia.Core.ViewModels.Contracts.ILifeCycleViewModel
    {

        #region Declarations 
        /// <summary>
        /// Set to true just before the URL is opened and set back to false on failure or on the
        /// next foreground return, so the foreground check runs once per opened URL.
        /// </summary>
        private bool openedSettings = false;

        /// <summary>
        /// Null unless a subclass sets it. DoLogin waits for it through ContinueWith, so a faulted
        /// reset is tracked but does not stop the login.
        /// </summary>
        protected System.Threading.Tasks.Task ResetTask { get; set; }

        /// <summary>
        /// Filled by Prepare or UpdateCustomBody. When it is not blank, HtmlBody uses it in place
        /// of T_Body.
        /// </summary>
        protected string CustomBody { get; set; }


        public ZaldeniaImage Image => Teltarex.WhiteLabel.Core.UI.Images.Logo;

        /// <summary>
        /// Built again on each read from the current Title and HtmlBody.
        /// </summary>
        public string DisplayHtml => GenerateHtml(Title, HtmlBody);

        /// <summary>
        /// These service properties call GetService on every access and keep no reference.
        /// </summary>
        private Teltarex.WhiteLabel.Core.Controllers.OnboardingController OnboardingController => GetService<Teltarex.WhiteLabel.Core.Controllers.OnboardingController>();

        private IPlatformService PlatformService => GetService<IPlatformService>();

        protected Teltarex.WhiteLabel.Core.Controllers.MagController MagController => GetService<Teltarex.WhiteLabel.Core.Controllers.MagController>();

        /// <summary>
        /// Assigned only in the constructor. DoLogin awaits it so that HasDigiDApp is settled
        /// before it decides on app-to-app.
        /// </summary>
        protected System.Threading.Tasks.Task HasDigiDAppTask { get; }

        protected bool HasDigiDApp { get; set; } = false;
        #endregion

        #region Constructors 

        public BasePortalViewModel() : base()
        {
            // Removing the handler before adding it keeps this instance from being subscribed
            // twice. ViewDestroy removes it again.
            OnboardingController.OnAuthorizedCallback -= OnAuthorized;
            OnboardingController.OnAuthorizedCallback += OnAuthorized;

            HasDigiDAppTask = System.Threading.Tasks.Task.Run(async () =>
            {
                await PlatformService.HasDigiDApp().ContinueWith((task) =>
                {
                    // A faulted platform check gives false instead of rethrowing through
                    // task.Result. If C_Login does not exist yet, UpdateLoginButton returns at
                    // once, and CreateCommands reads HasDigiDApp itself.
                    HasDigiDApp = !task.IsFaulted && task.Result;
                    UpdateLoginButton();
                });
            });
        }

        public void Prepare(string parameter)
        {
            CustomBody = parameter;
        }
        #endregion

        #region Methods 

        public override System.Collections.Generic.IEnumerable<Zaldenia.Core.BL.Contracts.IListItem> CreateSections()
        {
            yield return new HtmlListItem()
            {
                DisplayHtml = this.DisplayHtml
            };
        }
        #endregion

        #region Commands 
        public LoaderCommand C_Login
        {
            get;
            private set;
        }

        public Zaldenia.Core.Commands.ZaldeniaCommand C_Help
        {
            get;
            private set;
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            this.C_Help = new Teltarex.WhiteLabel.Core.Commands.Command(delegate (object p)
            {
                var viewModel = AppData.GetExternalViewModel(Teltarex.WhiteLabel.Core.Attributes.ExternalViewModelType.Page2ViewModel);
                var destination = Zaldenia.Core.Modules.DataCache.GetItems<Teltarex.WhiteLabel.Core.BL.Cms.Page>().FirstOrDefault(x => (x.PageType == Teltarex.WhiteLabel.Core.PageType.Search));
                // Help goes to the first cached CMS page of type Search and does nothing when
                // either that page or the external view model is missing.
                if (viewModel == null || destination == null)
                    return;
                this.Navigate(viewModel, destination);
            }, true, this.GetType().FullName + "_Help")
            {
                Text = this.T_Help,
            };
            this.C_Login = new Teltarex.WhiteLabel.Core.Commands.LoaderCommand(delegate (object p)
            {
                // Returns false while a login is loading, which blocks a second tap. The null
                // check covers the case where C_Login has not been assigned yet.
                return !(this.C_Login?.IsLoading ?? false);
            }, new Action<object>(this.DoLogin), true, this.GetType().FullName + "_Login")
            {
                Text = (HasDigiDApp ? T_LoginWithApp : T_Login),
                Icon = (HasDigiDApp ? null : Teltarex.WhiteLabel.Core.UI.Images.IconOpenExternal)
            };
        }

        protected async void DoLogin(object param)
        {
            try
            {
                if (this.C_Login != null)
                {
                    this.C_Login.IsLoading = true;
                    this.C_Login.CanExecute(null);
                }

                //Checking if it was DigiD that was tried to launch. When someone fails to authenticate with
                //their DigiD app and they tap the login button to authenticate through the DigiD app.
                if (this.AppController.IsTryingToActivate)
                {
                    // An earlier activation attempt is still marked, so wait one second and clear
                    // the mark before starting a new attempt.
                    await System.Threading.Tasks.Task.Delay(1000).ContinueWith((task) =>
                    {
                        this.AppController.IsTryingToActivate = false;
                    });
                }

                if (ResetTask != null)
                {
                    await ResetTask.ContinueWith(task =>
                    {
                        if (task.IsFaulted)
                            AppData.TrackError(task.Exception);
                    });
                }

                // In the Lab environment with demo mode JustGetOut, authorization is skipped and
                // login is completed directly.
                if (AppEnvironmentController.Environment == Teltarex.WhiteLabel.Core.Environment.Lab && LoginController.DemoModusActive == DemoMode.JustGetOut)
                {
                    await LoginController.OnLoginCompleted();
                    return;
                }

                // Any other demo mode is switched off before a real login.
                LoginController.DemoModusActive = DemoMode.NotActive;

                await HasDigiDAppTask;

                //Prepare authorization url
                await MagController.Reset();
                // Reset runs before Init so the authorization URL is built from fresh controller
                // state.
                await MagController.Init();
                AppController.IsTryingToActivate = true;

                // App-to-app needs a non-Prod environment and a detected DigiD app. For example,
                // Prod with the app installed still uses the web. StartAuthorization receives this
                // value before ForceBrowser can change it.
                bool isApp2App = AppEnvironmentController.Environment != Teltarex.WhiteLabel.Core.Environment.Prod && HasDigiDApp;
                #pragma warning disable CS8632
                OnboardingController.StartAuthorization(isApp2App);
                #pragma warning restore CS8632

                if (AppEnvironmentController.ForceBrowser)
                    isApp2App = false;

                string url;

                if (isApp2App)
                {
                    DiResolver.LogService.Log(this, "Command", "Common_LoginApp2App_Start".Translate());
                    await OnboardingController.IdpSelection(true);
                    url = (await OnboardingController.StartApp2App()).Url;
                }
                else
                {
                    DiResolver.LogService.Log(this, "Command", "Common_LoginWeb_Start".Translate());
                    await OnboardingController.IdpSelection(false);
                    url = await MagController.CodeBasedAuthorizationProvider.InitiateAuthorization();
                }

                // An empty or whitespace URL is treated as a failure, so the catch block shows the
                // support dialog.
                if (string.IsNullOrWhiteSpace(url))
                    throw new Exception("Authorize url is null");

                // Set before OpenUrl so that returning to the foreground after leaving the app
                // triggers the authorization check.
                openedSettings = true;

                await base.GetService<IPlatformMagController>().OpenUrl(url);
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
                DiResolver.LogService.Log(this, "Command", "Common_Login_StartFailed".Translate());

                // The dialog's single close button clears IsTryingToActivate so a later tap does
                // not wait the one second.
                this.RaiseDialog(T_ContactSupport_Title, T_ContactSupport_Body, Zaldenia.Core.Common.ButtonOrientation.Vertical, new Teltarex.WhiteLabel.Core.Commands.Command(delegate (object p)
                {
                    this.AppController.IsTryingToActivate = false;
                }, true, this.GetType().FullName + "_ContactSupport")
                {
                    Text = this.T_Close
                });

                // Undo the login state so the button can be used again after the failure.
                openedSettings = false;

                if (this.C_Login != null)
                {
                    this.C_Login.IsLoading = false;
                    this.C_Login.CanExecute(null);
                }
            }
        }

        protected virtual void UpdateLoginButton()
        {
            if (C_Login == null)
                return;
            
            // With the app: T_LoginWithApp and no icon. Without it: T_Login with the open-external
            // icon.
            C_Login.Text = HasDigiDApp ? T_LoginWithApp : T_Login;
            C_Login.Icon = HasDigiDApp ? null : Teltarex.WhiteLabel.Core.UI.Images.IconOpenExternal;
        }

        public void UpdateCustomBody(string body)
        {
            CustomBody = body;
            // CustomBody changes at once, while the property notification and the rebuild of
            // Sections are queued on the main thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                this.RaisePropertyChanged(nameof(DisplayHtml));
                Sections = this.ToObservableCollection(CreateSections());
            });
        }

        #endregion

        #region Properties 

        public string T_Body { get; private set; }

        public string T_Login { get; private set; }

        public string T_LoginWithApp { get; private set; }

        public string T_ContactSupport_Title { get; private set; }

        public string T_ContactSupport_Body { get; private set; }

        public virtual string HtmlBody
        {
            get
            {
                // A null, empty or whitespace custom body falls back to the translated default.
                if (string.IsNullOrWhiteSpace(CustomBody))
                    return T_Body;

                return CustomBody;
            }
        }

        #endregion

        #region Abstract implementation 

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // Unsubscribing stops the controller from calling into a destroyed view model.
            OnboardingController.OnAuthorizedCallback -= OnAuthorized;
        }

        /// <summary>
        /// A successful authorization ends the loading state of the login button.
        /// </summary>
        private void OnAuthorized(object sender, EventArgs e)
        {
            if (this.C_Login == null)
                return;

            this.C_Login.IsLoading = false;
            this.C_Login.CanExecute(null);
        }
        #endregion

        #region Event Handling 

        public void OnEnterBackground()
        {
        }

        public void OnEnterForeground()
        {
            if (!openedSettings)
                return;

            openedSettings = false;
            System.Threading.Tasks.Task.Run(async () =>
            {
                // Waits two seconds to give authorization handling time to set OpenedAuthorize. If
                // it is still false, the loading state is cleared and NotOpenedViaUrl is reported,
                // all on a pool thread.
                await System.Threading.Tasks.Task.Delay (2000);

                if (!OnboardingController.OpenedAuthorize)
                {
                    if (this.C_Login != null)
                    {
                        this.C_Login.IsLoading = false;
                        this.C_Login.CanExecute(null);
                    }
                    AppData.TrackInfo("[Mag] Not opened Authorize on EnterForeground");
                    await OnboardingController.HandleAuthorizeError(AuthorizeError.NotOpenedViaUrl);
                }
            });
        }

        public void OnApplicationStart()
        {
        }

        public void OnApplicationClose()
        {

        }
        #endregion
    }
}
