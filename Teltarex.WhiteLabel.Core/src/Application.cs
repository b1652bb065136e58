/*
 * Sets up the white-label app on top of BaseApplication. The constructor registers controllers in
 * the IoC container, and the module list names the extra modules to load. The continuation hooks
 * add logging and the CMS query string once modules are ready. Translations are read from a JSON
 * file embedded in the core assembly, and any failure while reading it is only tracked.
 */
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using Zaldenia.Core.AppCenter;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Common;
using Zaldenia.Core.Controllers.Contracts;
using Zaldenia.Core.DAL;
using Zaldenia.Core.DL;
using Zaldenia.Core.DL.Contracts;
using Zaldenia.Core.Firebase.Analytics;
using Zaldenia.Core.SAL;
using Zaldenia.Core.SAL.BL;
using Zaldenia.Core.Services;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core
{
    [Attributes.AppConfiguration(Environment.Live, false)] // inherited by the host's Application; the host may set its own
    public abstract class Application : BaseApplication<SplashViewModel, Translation>
    {
        public override string TranslationFileName => "EmbeddedCms_Translate.json";
        /// <summary>
        /// Reports data as present only after the splash content has loaded through
        /// AppUrlController.
        /// </summary>
        public override bool HasData => AppUrlController.Instance.HasLoadedSplash;
        public override bool ShouldLoadLocalTranslations => true;
        #region Constructors

        public Application()
		{
            // Runs before anything else is registered and before the constructor body of any
            // subclass, so an override must not rely on fields that the subclass sets in its own
            // constructor.
            OverrideServices();
            // GetType() gives the concrete subclass, so its assembly becomes the core assembly
            // that LoadTranslations reads the embedded file from.
            Zaldenia.Core.Modules.SetCoreAssembly(this.GetType().Assembly);
            Register(this);
            // default
            AppController appController = new AppController();
            appController.SetStartUpLanguage();
            Register<IAppControllerService>(appController);
            Register<IAppController>(appController);
            Register<ITimerService>(appController);
            Register<ICultureInfoHolder>(appController);
            Register(new AppEnvironmentController());
        }

        #endregion

        #region Module Registration

        protected override Type[] GetModuleTypes() => new[]
        {
            typeof(FileBase),
            typeof(SecureStorage),
            typeof(Zaldenia.Core.SAL.Cms),
            typeof(ZaldeniaAppCenter),
            typeof(ZaldeniaFirebaseAnalytics)
        };

        protected virtual void OverrideServices()
        {
        }

        public override void AutoRegisterServices()
        {
        }
        #endregion

        #region Module initialization
        protected override void CoreModuleContinuation(Task task)
        {
            // Registered before the base continuation runs, so a LogController can be resolved
            // from that point on.
            Register(new LogController());

            base.CoreModuleContinuation(task);
        }

        protected override void ModulesTaskContinuation(Task task)
        {
            // With a LabelId of 42 this builds "?ObjectId=42". The key is the property name taken
            // through nameof, and the controller resolved here is the one registered in the
            // constructor.
            Zaldenia.Core.SAL.Cms.DefaultQueryParameters = $"?{nameof(AppEnvironmentController.ObjectId)}={MvvmCross.Mvx.IoCProvider.Resolve<AppEnvironmentController>().LabelId}";

            base.ModulesTaskContinuation(task);
        }

        protected override void LoadTranslations()
        {
            try
            {
                var assembly = Zaldenia.Core.Modules.CoreAssembly;
                var bytes = ModulesUtils.GetEmbeddedResourceFromPath(assembly, $"{assembly.GetName().Name}.OfflineJson.EmbeddedCms_Translate.json");

                // A missing embedded file means no translations are loaded and no error is raised.
                if (bytes is null)
                    return;

                var translationList = JsonConvert
                    .DeserializeObject<ListResponse<Translation>>(Encoding.UTF8.GetString(bytes));

                var translationService = DiResolver.TranslationService;
                // A null deserialization result becomes an empty array, so the service is still
                // called.
                var translations = translationList?.List.OfType<ITranslation>().ToArray() ?? Array.Empty<ITranslation>();
                translationService.LoadLocalTranslationsOnly(translations);
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }
        #endregion
    }
}
