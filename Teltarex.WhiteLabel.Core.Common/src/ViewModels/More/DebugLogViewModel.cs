/*
 * Shows the debug log text and lets the user copy it to the clipboard. Prepare reads the log from
 * DebugLogController once, and CreateCommands builds C_Copy, which runs DoCopy.
 */
using System;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using static Teltarex.WhiteLabel.Core.Common.Utils;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Controllers;
using Zaldenia.Core.Interactions;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    public class DebugLogViewModel : AppViewModel
    {
        private string _debugLog;
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, so bound views refresh.
        /// </summary>
        public string DebugLog { get => _debugLog;
            set { _debugLog = value;
                RaisePropertyChanged(() => DebugLog); } }

        public override void Prepare()
        {
            base.Prepare();
        
            try
            {
                // A one-time snapshot, so log lines written later are not shown. On failure the
                // error is tracked and DebugLog keeps its previous value.
                DebugLog = GetService<DebugLogController>().Log;
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }
        
        public ZaldeniaCommand C_Copy { get; set; }
        protected override void CreateCommands()
        {
            base.CreateCommands();
        
            // The command id is the type's full name plus "_Copy".
            C_Copy = new Teltarex.WhiteLabel.Core.Commands.Command(DoCopy, true, GetType().FullName + "_Copy") { Text = T_Copy };
        }

        /// <summary>
        /// This is async void, so no caller can observe its exceptions, and they are caught and
        /// tracked here. The clipboard write is marshalled to the main thread.
        /// </summary>
        private async void DoCopy(object obj)
        {
            try
            {
                await MainThread.InvokeOnMainThreadAsync(async () => await Microsoft.Maui.ApplicationModel.DataTransfer.Clipboard.SetTextAsync(DebugLog));
                // Runs only after the clipboard write has completed. A failure skips this dialog
                // and goes to TrackError instead.
                RaiseDialog(T_CopiedToClipboard, string.Empty, C_Close);
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }

        public string T_Copy { get; private set; }
        public string T_CopiedToClipboard { get; private set; }
    }
}
