using System;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Base.Mvx.Lifecycle;
using Zaldenia.Core.Module;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Android.Base.Mvx;
using Google.Android.Material.Snackbar;
using MvvmCross;
using MvvmCross.Platforms.Android.Core;

namespace Teltarex.WhiteLabel.Android.Base
{
    /// <summary>
    /// Abstract class for all applications
    /// </summary>
    /// <typeparam name="TSetup">The setup class</typeparam>
    public abstract class BaseApplication<TSetup> : Zaldenia.Android.Base.Mvx.Lifecycle.BaseApplication<TSetup, Core.Application>
            where TSetup : MvxAndroidSetup<Core.Application>, new()
    {
        #region Properties
        /// <summary>
        /// The type of the drawables (needed for local notifications)
        /// </summary>
        protected abstract Type ResourceDrawableType { get; }
        /// <summary>
        /// The assembly of the android app
        /// </summary>
        public Assembly Assembly { get; private set; }
        #endregion

        #region Methods
        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="javaReference"></param>
        /// <param name="transfer"></param>
        protected BaseApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        #region Lifecycle
        /// <summary>
        /// Create application
        /// </summary>
        public override void OnCreate()
        {
            // The concrete app's assembly is used, since GetType returns the subclass rather than
            // this shared base.
            Assembly = this.GetType().Assembly;
            // The core assembly must be known before base.OnCreate starts the setup that loads
            // modules from it.
            Zaldenia.Core.Modules.SetCoreAssembly(Assembly);
            base.OnCreate();
        }

        private static IAppController AppController => Mvx.IoCProvider.Resolve<IAppController>();

        /// <summary>The app controller hears of the app's life cycle before the open screens.</summary>
        protected override void OnApplicationStart() { AppController.OnApplicationStart(); base.OnApplicationStart(); }

        protected override void OnEnterBackground() { AppController.OnEnterBackground(); base.OnEnterBackground(); }

        protected override void OnEnterForeground() { AppController.OnEnterForeground(); base.OnEnterForeground(); }

        protected override void OnApplicationClose() { AppController.OnApplicationClose(); base.OnApplicationClose(); }
        #endregion
        #endregion
    }
}
