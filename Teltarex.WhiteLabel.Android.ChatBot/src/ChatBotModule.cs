/*
 * Loads the Android chat bot module by running the base module load, then tells MvvmCross to show
 * the feedback input view model with its Android fragment.
 */
using System.Reflection;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Android.ChatBot.Screens;
using Teltarex.WhiteLabel.Core.ViewModels.ChatBot.InputRequests;
using Zaldenia.Core.Module;
using MvvmCross;
using MvvmCross.Views;

namespace Teltarex.WhiteLabel.Android.ChatBot
{
	/// <summary>
	/// The white label ChatBot module
	/// </summary>
	public class ChatBotModule : BaseModule<global::Android.Content.Context>
	{
		/// <inheritdoc cref="IModule.TryLoad"/>
		public override async Task<bool> TryLoad(Assembly coreAssembly)
		{
			// The base result is discarded, so true is returned whatever the base load returns.
			await base.TryLoad(coreAssembly);

			// The `!` assumes the MvvmCross IoC provider already exists when this runs.
			Mvx.IoCProvider!.Resolve<IMvxViewsContainer>()
				.Add<FeedbackInputViewModel, FeedbackInputFragment>();

			return true;
		}
	}
}
