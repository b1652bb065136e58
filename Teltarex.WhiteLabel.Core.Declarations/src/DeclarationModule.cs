/*
 * Registers the declaration services with the MvvmCross container, starts the Lorvovo SDK once
 * after data loads, and offers the "#Declare" self-arrange option. TryLoad registers the
 * controllers and then the real API parser; DoFake and UndoFake swap parsers by registering the
 * same interface again. OnDataLoaded reads the SDK key from a cached CMS file and falls back to
 * the environment key on any failure. LorvovoInitialize is set whatever the outcome. When no
 * Android activity exists yet, SDK start-up moves to a background task that waits up to ten
 * seconds for one.
 */
#nullable enable

using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Cms.Files;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake;
using Zaldenia.Core.Controllers.Contracts;
using Zaldenia.Core.DL;
using static Zaldenia.Core.Modules;
using MvvmCross;
using Newtonsoft.Json;
using static Zaldenia.Core.Extensions;
using static Zaldenia.Core.DiResolver;
using File = Teltarex.WhiteLabel.Core.BL.Cms.File;

namespace Teltarex.WhiteLabel.Core
{
	public partial class DeclarationModule : BaseSelfArrangeModule
	{
		/// <summary>
		/// Set in InitializeLorvovo's finally block, so start-up is attempted only once per module
		/// instance, even when both key sources fail.
		/// </summary>
		bool LorvovoInitialize { get; set; }

		IDeclarationController DeclarationController => GetService<IDeclarationController>();

		ISelfArrangeFlowController FlowController => GetService<ISelfArrangeFlowController>();

		public override async Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
		{
			await base.TryLoad(coreAssembly, dependencyResolver);

			var declarationController = new DeclarationController();
			// The one controller instance is registered under both interfaces, so download
			// handling and declaration state share the same object.
			Mvx.IoCProvider.RegisterSingleton<IDeclarationController>(declarationController);
			Mvx.IoCProvider.RegisterSingleton<IFileDownloadHandler>(declarationController);
			Mvx.IoCProvider.RegisterSingleton(new RestitutionDeclarationController());
			Mvx.IoCProvider.RegisterSingleton(new DeclarationFlowController());
			// Registered as a factory, so the controller is created on first resolve rather than
			// here.
			Mvx.IoCProvider.RegisterSingleton(() => new LorvoVoController());
			// Makes the real parser the default after loading; DoFake later overwrites this
			// registration.
			await UndoFake();

			return true;
		}

		public override Task<bool> TryUnload()
		{
			return Task.FromResult(true);
		}
	}

	public partial class DeclarationModule : IFakeable
	{
		public Task DoFake()
		{
			Mvx.IoCProvider.RegisterSingleton<IDeclarationApiParser>(new FakeDeclarationApiParser());

			return Task.CompletedTask;
		}

		public Task UndoFake()
		{
			Mvx.IoCProvider.RegisterSingleton<IDeclarationApiParser>(new DeclarationApiParser());

			return Task.CompletedTask;
		}
	}

	public partial class DeclarationModule : IUserDataHandler, IOnDataLoaded
	{
		public Task OnDataLoaded()
		{
			return InitializeLorvovo();
		}

		public async Task DeleteUserData()
		{
			await ClearCache();
			DeclarationController.DeleteUserData();
		}

		public Task ClearCache()
		{
			DeclarationController?.ClearCache();
			return Task.CompletedTask;
		}

		async Task<bool> ToggleEnabled()
		{
			try
			{
				// Yields true only when the toggle check completes without fault and
				// IsToggleEnabled reports false. A faulted check is observed by ContinueWith and
				// yields false, while the catch covers exceptions thrown outside that
				// continuation.
				return await ToggleController.IsToggleEnabled(ToggleType.SelfArrangeDeclared)
					.ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result);
			}
			catch (Exception ex)
			{
				AppData.TrackError(ex);

				return false;
			}
		}

		async Task InitializeLorvovo()
		{
			if(LorvovoInitialize)
				return;
			try
			{
				var lorvovoKey = await GetLorvovoKeyFromFile();

				// A null or blank key becomes an exception, so the catch below retries with the
				// environment key.
				if (string.IsNullOrWhiteSpace(lorvovoKey))
					throw new Exception("[SelfArrange] LorvovoKey from file is empty");

				DoInitializeLorvovo(lorvovoKey);
			}
			catch (Exception e)
			{
				AppData.TrackError(e, new() {{"Key", "FromFile"}});

				try
				{
					// This fallback is also reached when DoInitializeLorvovo throws for the file
					// key, such as when the activity has no Application.
					DoInitializeLorvovo(GetService<AppEnvironmentController>().LorvovoKey);
				}
				catch(Exception ex)
				{
					AppData.TrackError(ex, new() {{"Key", "FromEnvironment"}});

				}
			}
			finally
			{
				LorvovoInitialize = true;
			}
			
		}

		void DoInitializeLorvovo(string lorvovoKey)
		{
			// Without a current activity there is no Application to hand to the SDK, so start-up
			// is deferred to DoWaitAndInitializeLorvovo.
			if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity == null)
			{
				// Fire-and-forget: the result is not awaited, so InitializeLorvovo marks the SDK
				// as initialised before this finishes.
				Task.Run(() => DoWaitAndInitializeLorvovo(lorvovoKey));
				
				return;
			}

			if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.Application == null)
				throw new Exception("[SelfArrange] On LorvovoSDK.Initialize Application is null");

			InitializeLorvovoAndroid(lorvovoKey);
		}

		void InitializeLorvovoAndroid(string lorvovoKey)
		{
			var application = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.Application;
			var prepare = new IO.Lorvovo.Sdk.LorvovoSDKInitializer();

			// The SDK is licensed with the key before Initialize is called on the same application
			// object.
			prepare.License(application, lorvovoKey);
			prepare.Initialize(application);
		}
		
		public async Task DoWaitAndInitializeLorvovo(string lorvovoKey)
		{
			var cancellation = new CancellationTokenSource();

			try
			{
				// The limit is 10000 ms. If no activity appears within ten seconds, the wait ends
				// by cancellation and the error is tracked below.
				cancellation.CancelAfter(10000);
				await Microsoft.Maui.ApplicationModel.Platform.WaitForActivityAsync(cancellation.Token);
				if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity == null)
					throw new Exception("[SelfArrange] On LorvovoSDK.Initialize CurrentActivity is null after Wait");
				if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.Application == null)
					throw new Exception("[SelfArrange] On LorvovoSDK.Initialize Application is null after Wait");

				InitializeLorvovoAndroid(lorvovoKey);
			}
			catch (Exception e)
			{
				AppData.TrackError(e, new() {{"Lorvovo", "AfterWait"}});

			}
			finally
			{
				cancellation.Dispose();
			}
		}

		async Task<string?> GetLorvovoKeyFromFile()
		{
			try
			{
				// Takes the first cached CMS file of type LorvovoKey. Every failure below returns
				// null, which InitializeLorvovo treats as a missing key.
				var lorvovoFile = DataCache.GetItems<File>().FirstOrDefault(q => q.Type == CmsFileType.LorvovoKey);

				if (lorvovoFile == null)
				{
					AppData.TrackInfo("[SelfArrange] No LorvovoKey in local Database");

					return null;
				}

				var result = await FileBase.GetImage(lorvovoFile.Id);

				if (result == null)
				{
					AppData.TrackInfo($"[SelfArrange] LorvovoKey file returns null");

					return null;
				}

				// The bytes are decoded as UTF-8 JSON, and only the Android field of the
				// deserialised key is returned.
				var fileContent = JsonConvert.DeserializeObject<LorvovoKey>(System.Text.Encoding.UTF8.GetString(result));

				if (fileContent == null)
				{
					AppData.TrackInfo("[SelfArrange] LorvovoKey file deserialize null");

					return null;
				}

				return fileContent.Android;
			}
			catch (Exception e)
			{
				AppData.TrackInfo("[SelfArrange] Something went wrong while getting LorvovoKey");
				AppData.TrackError(e);
			}

			return null;
		}
	}

	public partial class DeclarationModule : ISelfArrangeOptions
	{
		public async Task<SelfArrangeOption[]> GetSelfArrangeOptions()
		{
			var option = new SelfArrangeOption
			{
				Priority = 1,
				Identifier = "#Declare",
				ErrorTitle = Translate("Flows_MainFlow_DeclarationsNotAvailable_Title"),
				ErrorBody = Translate("Flows_MainFlow_DeclarationsNotAvailable_Body")
			};

			// Error title and body are set either way. The option gets an action and label only
			// when ToggleEnabled yields true; otherwise it is flagged to show the error.
			if (await ToggleEnabled())
			{
				option.Action = async type =>
				{
					LogService.Log(this, "Command", Translate("Common_StartDeclaration"));

					// Reset before navigating, so the declaration flow starts with no recorded
					// user interaction.
					FlowController.CurrentFlowHadUserInteraction = false;

					await AppData.NavigateExternalViewModel(ExternalViewModelType.Declaration);
				};

				option.ActionText = Translate("Flows_MainFlow_User_Option_Declare");
			}
			else
			{
				option.ShowError = true;
			}

			return new[] {option};
		}
	}
}
