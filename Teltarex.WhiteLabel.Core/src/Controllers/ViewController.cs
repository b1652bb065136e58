/*
 * Builds the list of CMS screens from the data cache and finds the screen that belongs to a view
 * model type. DoLoadData copies chatbot settings from each ScreenItem onto the Screen with the
 * matching Id and then publishes the array. GetScreen looks screens up by a code derived from the
 * type.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels;
using Zaldenia.Core;
using static Zaldenia.Core.Modules;

namespace Teltarex.WhiteLabel.Core.Controllers;

public class ViewController : BaseCmsController
{
    protected override Task DoLoadData()
    {
        var screens = DataCache.GetItems<Screen>().ToArray();

        // Items whose ScreenId matches no screen are skipped, and if several items share a screen,
        // the last one processed wins.
        foreach (var item in DataCache.GetItems<ScreenItem>().ToArray().Where(d
                     => screens.Select(d => d.Id).Contains(d.ScreenId)))
        {
            var screen = screens.FirstOrDefault(d => d.Id == item.ScreenId);

            if (screen is not null)
            {
                screen.ChatBotActive = item.ChatBotActive;
                screen.ChatBotParameter = item.ChatBotParameter;
            }
        }

        Screens = screens;

        return Task.CompletedTask;
    }

    public async Task<Screen> GetScreen(AppViewModel viewModel)
    {
        try
        {
            return await GetScreen(viewModel.GetType());
        }
        catch (Exception exc)
        {
            AppData.TrackError(exc);
        }

        return null;
    }

    public async Task<Screen> GetScreen(Type type)
    {
        try
        {
            // For a type LoginViewModel in namespace X.Views the code is "Views_Login", and every
            // "ViewModel" in the name is removed.
            var code = $"{type.GetTypeInfo().Namespace?.Split('.').LastOrDefault()}_{type.Name.Replace("ViewModel", string.Empty)}";
            return Screens.FirstOrDefault(d => d.Code == code);
        }
        catch (Exception exc)
        {
            // Failures are tracked and then treated like a missing match, so null is returned.
            AppData.TrackError(exc);
        }

        return null;
    }

    /// <summary>
    /// Stays empty until DoLoadData runs, so any earlier lookup returns null.
    /// </summary>
    public Screen[] Screens { get; private set; } = Array.Empty<Screen>();
}
