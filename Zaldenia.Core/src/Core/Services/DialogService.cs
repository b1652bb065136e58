/*
 * Shows a dialog by navigating to a DialogViewModel built from the title, message, button
 * orientation and commands. The navigation service is taken from the MvvmCross container on each
 * call. The shorter overload uses horizontal buttons.
 */
using Zaldenia.Core.Commands;
using Zaldenia.Core.Common;
using Zaldenia.Core.ViewModels;

namespace Zaldenia.Core.Services
{
    /// <summary>
    /// Shows dialogs from code that has no view model of its own.
    /// </summary>
    public interface IDialogService
    {
        Task RaiseDialog(string title, string message, params ZaldeniaCommand[] commands);
        Task RaiseDialog(string title, string message, ButtonOrientation buttonOrientation, params ZaldeniaCommand[] commands);
    }

    public class DialogService : IDialogService
    {
        public Task RaiseDialog(string title, string message, params ZaldeniaCommand[] commands)
            => RaiseDialog(title, message, ButtonOrientation.Horizontal, commands);

        public Task RaiseDialog(string title, string message, ButtonOrientation buttonOrientation, params ZaldeniaCommand[] commands)
        {
            var navigation = global::MvvmCross.Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>();
            // Returned as a plain Task, so the navigation's bool result is not passed on.
            return navigation.Navigate(new DialogViewModel(title, message, buttonOrientation, commands));
        }
    }
}
