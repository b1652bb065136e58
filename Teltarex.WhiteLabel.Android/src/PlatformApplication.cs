/*
 * Android entry application built on the shared Core.Application. It points the base class at this
 * project's assembly and adds Android-specific singletons to the shared ones. It also returns the
 * module types for the platform, both shared Core modules and their Android counterparts.
 */
using System.Reflection;
using Teltarex.WhiteLabel.Android.Helpers;
using Teltarex.WhiteLabel.Android.OnBoarding;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Attributes;
using Android.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.AppChat;
using Teltarex.WhiteLabel.Android.ChatBot;
using Teltarex.WhiteLabel.Android.Debug;
using Teltarex.WhiteLabel.Android.Common;
using Teltarex.WhiteLabel.Android.SelfArrange;
using Teltarex.WhiteLabel.Android.Insurance;
using Teltarex.WhiteLabel.Android.Declarations;
using Teltarex.WhiteLabel.Android.CareCosts;
using Teltarex.WhiteLabel.Android.PatientTransport;
using Teltarex.WhiteLabel.Core.PlatformService;
using Zaldenia.Android.Modules.Notifications;
using Zaldenia.Core.Controllers.Contracts;

namespace Teltarex.WhiteLabel.Android
{
	[TeltarexCmsConfiguration]
	[TeltarexAppcenterConfiguration]
	[TeltarexFirebaseAnalyticsConfiguration]
	public partial class PlatformApplication : Core.Application
	{
		/// <summary>
		/// GetType() is the runtime type, so a subclass would report its own assembly, not
		/// necessarily this one.
		/// </summary>
		protected override Assembly GetCoreAssembly() => GetType().Assembly;

		protected override void RegisterSingletons()
		{
			// Runs the shared registrations before the Android-specific services are added.
			base.RegisterSingletons();
			// One CallService instance serves every request for IAndroidCallService; it keeps no
			// fields, so sharing it carries no state between calls.
			Register<IAndroidCallService>(new CallService());
			// Provides the platform side of notification control as a singleton, alongside
			// NotificationsModule in the module list.
			Register<IPlatformNotificationController>(new NotificationManager());
		}

		/// <inheritdoc />
		protected override Type[] GetPlatFormModuleTypes() => 
		[
			typeof(NotificationsModule), 
			typeof(Core.AppCore),
			typeof(Core.AppChat),
			typeof(Core.CareCosts),
			typeof(Core.ChatBot),
			typeof(Core.CommonCore),
			typeof(Core.TeltarexDebug),
			typeof(Core.DeclarationModule),
			typeof(Core.Insurance),
			typeof(Core.Onboarding), 
			typeof(Core.PatientTransport),
			typeof(Core.SelfArrangeModule), 
			typeof(AppBaseModule), 
			typeof(Android.AppChat.AppChatModule),
			typeof(Android.ChatBot.ChatBotModule),
			typeof(Android.Debug.DebugModule),
			typeof(Android.Common.CommonModule),
			typeof(Android.OnBoarding.OnBoardingModule),
			typeof(Android.SelfArrange.SelfArrangeModule),
			typeof(Android.Insurance.InsuranceModule),
			typeof(Android.Declarations.DeclarationsModule),
			typeof(Android.CareCosts.CareCostsModule),
			typeof(Android.PatientTransport.PatientTransportModule)
			
		];
	}
}
