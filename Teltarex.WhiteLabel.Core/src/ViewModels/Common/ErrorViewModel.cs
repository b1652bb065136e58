/*
 * An HTML screen that reports an error, cannot be left by back navigation, and can expose an
 * optional close command.
 */
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Common;
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    public class ErrorViewModel : HtmlViewModel
    {
        private ErrorType _ErrorType;
        private ZaldeniaCommand _C_CloseCommand;

        /// <summary>
        /// Get or set the type of error that has happened.
        /// </summary>
        public ErrorType ErrorType
        {
            get => _ErrorType;
            set => _ErrorType = value;
        }

        public ErrorViewModel()
        {
            // Back navigation is disabled, so the screen can only be left through C_CloseCommand
            // or other code.
            CanGoBack = false;
        }

        /// <summary>
        /// A bound view can show a close button only when a command has been assigned.
        /// </summary>
        public bool HasCloseCommand => C_CloseCommand is not null;
        public ZaldeniaCommand C_CloseCommand { get => _C_CloseCommand; set => _C_CloseCommand = value; }
        
        /// <summary>
        /// The base timer reset is turned on for every error type except NoInternet.
        /// </summary>
        protected override bool ResetTimer => ErrorType != Teltarex.WhiteLabel.Core.ErrorType.NoInternet;
    }
}
