using System;
using System.Reflection;
using Android.App;
using Android.Content;
using MvvmCross;
using MvvmCross.Platforms.Android;
using MvvmCross.Views;
using Zaldenia.Core.Module;
using Teltarex.WhiteLabel.Android.Base.UI.Dialogs;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Xamarin.Mag;
using Teltarex.WhiteLabel.Android.Base.Controllers;

namespace Android.WhiteLabel.Android.Base
{
    /// <summary>
    /// Base module for Android (netstandard 2.0 and others)
    /// </summary>
    public class AppBaseModule : BaseModule<Context>
    {
        #region Methods
        /// <summary>
        /// Try to load the androidapp
        /// </summary>
        /// <param name="coreAssembly">The core assembly of the app</param>
        /// <returns>True if load was succesful</returns>
        public async override System.Threading.Tasks.Task<bool> TryLoad(Assembly coreAssembly)
        {
            // The base load runs first so the IoC container and the views container exist before
            // they are resolved below.
            await base.TryLoad(coreAssembly);

            // Each pair maps a view model to the dialog that presents it; a view model without a
            // mapping here has no Android view to show.
            IMvxViewsContainer views = Mvx.IoCProvider.Resolve<IMvxViewsContainer>();

            views.Add<Zaldenia.Core.ViewModels.DialogViewModel, AppDialog>();
            views.Add<SwitchRelationViewModel, ChangeDialog>();
            views.Add<ToolTipViewModel, ToolTipDialog>();

            // One logger instance is shared by every resolver for the life of the app.
            Mvx.IoCProvider.RegisterSingleton<INetworkLogger>(new NetworkLoggerController());

            return true;
        }
        #endregion
    }
}
