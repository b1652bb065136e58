/*
 * Registers the onboarding services in the MvvmCross IoC container when the module loads. TryLoad
 * sets translations, registers the onboarding and token controllers as singletons, and then calls
 * UndoFake so that the real OnboardingApiParser is registered. DoFake and UndoFake each register
 * an IOnboardingApiParser singleton, one fake and one real. Each call replaces the parser
 * registered by the call before it.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;

using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.SAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake;
using Teltarex.WhiteLabel.Core.ViewModels.Common;

using Zaldenia.Core;
using Zaldenia.Core.Common;
using Zaldenia.Core.Controllers.Contracts;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Services.Contracts;

using MvvmCross;
using MvvmCross.ViewModels;

using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core
{
    public class Onboarding : BaseModule, IFakeable, ITranslatable
    {
        public async override Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            this.SetTranslations();
            Mvx.IoCProvider.RegisterSingleton(new OnboardingController());
            Mvx.IoCProvider.RegisterSingleton<Controllers.Contracts.ITokenController>(new TokenController());


            Debug.WriteLine("Loaded onboarding");

            // Because this runs on every load, the fake parser is active only if DoFake is called
            // after loading.
            await this.UndoFake();
            return true;
        }

        public override Task<bool> TryUnload()
        {
            // Unloading does nothing, so the singletons registered at load stay in the container.
            return Task.FromResult(true);
        }

        public Task DoFake()
        {
            Mvx.IoCProvider.RegisterSingleton<IOnboardingApiParser>(new FakeOnboardingApiParser());
            return Task.CompletedTask;
        }


        public Task UndoFake()
        {
            Mvx.IoCProvider.RegisterSingleton<IOnboardingApiParser>(new OnboardingApiParser());

            return Task.CompletedTask;
        }
    }
}
