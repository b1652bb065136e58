/*
 * Serves the user's correspondence: it fetches the list through the API parser, caches the pending
 * fetch for five minutes, and downloads single files. Opening a message by number first checks a
 * feature toggle. It then looks the number up in the cached list when one exists, and navigates to
 * a detail view. That view is handed an unfinished task that resolves to either the file or an
 * error screen. GetItems, OpenDetail(string) and ClearCache share the Cache property.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.File;
using System.Collections.Generic;
using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class CorrespondenceController : BaseController, ICorrespondenceController
    {
        
        private IMoreApiParser Api { get => GetService<IMoreApiParser>(); }
        /// <summary>
        /// Holds when the fetch started and the fetch task itself, not its result, so callers
        /// inside the window await the same request.
        /// </summary>
        private Tuple<DateTime, Task<List<Correspondence>>> Cache { get; set; }
        public event EventHandler<Correspondence[]> OnCorrespondencesFetched;

        internal CorrespondenceController() {}
        
        public async Task<Correspondence[]> GetItems()
        {
            // A new fetch starts when there is no cache or it is older than five minutes: a cache
            // made 4 minutes ago is reused, one made 6 minutes ago is replaced.
            if (Cache == null || DateTime.Now.Subtract(Cache.Item1).TotalMinutes > 5)
            {
                Cache = new Tuple<DateTime, Task<List<Correspondence>>>(DateTime.Now, Api.GetCorrespondences());
            }

            try
            {
                var result = await Cache.Item2;
                // The event and the return value each get their own array copy; both are null when
                // the API yields a null list.
                OnCorrespondencesFetched?.Invoke(this, result?.ToArray());
                return result?.ToArray();
            }
            catch (Exception ex)
            {
                // Dropping the failed task lets the next call retry instead of rethrowing the same
                // fault until the five minutes pass.
                Cache = null;
                AppData.TrackError(ex);
                throw;
            }
        }

        public async Task<byte[]> GetCorrespondenceFile(Correspondence item)
        {
            if (string.IsNullOrWhiteSpace(item.Number))
            {
                throw new System.ArgumentNullException(nameof(item));
            }
            var bytes = await Api.GetCorrespondenceFile(item.Number);
            if (bytes == null)
            {
                throw new DataNotLoadedException();
            }
            // The item is marked read only after a non-null download.
            item.SetRead();
            return bytes;
        }

        public async Task OpenDetail(Correspondence message)
        {
            // The view receives this task before it completes. It gets a FileHelper on success or
            // an ErrorViewModel on failure, so the task itself does not fault.
            var task = Task.Run(async () =>
            {
                try
                {
                    var bytes = await GetCorrespondenceFile(message);
                    return (object)new FileHelper
                    {
                        Bytes = bytes,
                        FileName = message.Title,
                        FileType = Common.Utils.IsPdf(bytes) ? FileType.Pdf : FileType.Image
                    };
                }
                catch (Exception ex)
                {
                    AppData.TrackError(ex);
                    // The variable is declared null first so the close command's lambda can refer
                    // to the instance being built.
                    ErrorViewModel errorVm = null; errorVm = new ErrorViewModel
                    {
                        HtmlTitle = "Messages_List_CouldNotLoadPdf_Title".Translate(),
                        HtmlBody = "Messages_List_CouldNotLoadPdf_Body".Translate(),
                        C_CloseCommand = new Command(p => NavigationService.Close(errorVm), true, GetType().FullName + "_CLoseMessageError")
                        {
                            Text = "Common_Close".Translate()
                        }
                    };
                    return errorVm;
                }
            });

            await NavigationService.Navigate<DetailViewModel, Task<object>>(task);
        }
        
        public async Task OpenDetail(string number)
        {
            var isToggleEnabled = await GetService<IToggleController>()
                                                  .IsToggleEnabled(ToggleType.CORRESPONDENCE)
                                                  .ContinueWith(t => t.IsFaulted || t.Result);
            if (isToggleEnabled)
            {
                ErrorViewModel errorViewModel = null; errorViewModel = new ErrorViewModel
                {
                    HtmlTitle = "Messages_List_MessagesDisabled_Title".Translate(),
                    HtmlBody = "Messages_List_MessagesDisabled_Body".Translate(),
                    C_CloseCommand = new Command(p => NavigationService.Close(errorViewModel), true, GetType().FullName + "_CloseToggleError")
                    {
                        Text = "Common_Close".Translate()
                    }
                };
                
                await NavigationService.Navigate(errorViewModel);
                return;
            }
            
            var message = new Correspondence
            {
                Title = number,
                Number = number
            };

            // Without a cache, the message stays a placeholder titled with its number. A faulted
            // fetch is ignored, and a stale cache is not refreshed here.
            if (Cache?.Item2 != null)
            {
                await Cache.Item2.ContinueWith(t =>
                {
                    if (t.IsFaulted)
                        return;
                    var retrievedMessage = t.Result?.FirstOrDefault(q => q.Number == number);
                    if (retrievedMessage != null)
                        message = retrievedMessage;
                });
            }
            
            await OpenDetail(message);
        }

        public override void ClearCache()
        {
            // The next GetItems call then starts a fresh fetch.
            Cache = null;
        }

        public void MarkAsRead(Correspondence item)
        {
            base.MarkAsRead<Correspondence>(item.Number);
        }
    }
}
