/*
 * Drives a screen where the user attaches images or PDFs to the declaration held by the current
 * DeclarationFlow. Tapping a Plus or PlusPage tile opens a media picker. MediaPicked checks the
 * file with ScanWithLorvovo, and if it passes, AddImage attaches it to the first add tile and
 * starts DoRobinUpload in the background. The upload result sets each tile's loading flag, notice
 * type and error texts, and UpdateErrorText then recomputes the summary text and colour. C_Declare
 * stays disabled until the declaration is valid and every file tile has finished without a notice;
 * DoFinish then copies the returned file ids onto the declaration.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Teltarex.WhiteLabel.Core.Declarations.ViewModels;
using Teltarex.WhiteLabel.Core.Declarations.ViewModels.Declarations;
using Teltarex.WhiteLabel.Core.Generated;
using Teltarex.WhiteLabel.Core.SAL.Responses;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.ViewModels.Declarations;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Services.Events;
using Zaldenia.Core.UI;
using Zaldenia.Core.ViewModels;
using IO.Lorvovo.Sdk.Core.Contourdetector;
using MvvmCross.ViewModels;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Microsoft.Maui.Devices;
using Zaldenia.Core.Interactions;
using Constants = Teltarex.WhiteLabel.Core.Common.Constants;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests
{
    /// <summary>
    /// Reports its outcome through IsSuccess, which is set only by DoFinish.
    /// </summary>
    public class FileInputViewModel : BaseViewModel<FileInputViewModel>, IBrancheTypeResult
    {

        #region Private Members

        private string _errorText;
        public string ErrorText
        {
            get { return _errorText; }
            set
            {
                _errorText = value;
                RaisePropertyChanged("ErrorText");
            }
        }

        private ZaldeniaColor _errorTextColor;
        public ZaldeniaColor ErrorTextColor
        {
            get { return _errorTextColor; }
            set
            {
                _errorTextColor = value;
                RaisePropertyChanged("ErrorTextColor");
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// Lets only one AddImage run at a time; a call that cannot take the gate within 300 ms
        /// returns without adding its file.
        /// </summary>
        private SemaphoreSlim AddImageGate { get; } = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Plus and PlusPage entries are add tiles, while Image and Pdf entries are attached files.
        /// The helpers are built with DoRobinUpload as their upload callback, and the detail screen
        /// shares this same collection.
        /// </summary>
        public AppObservableCollection<DeclarationFileHelper> Items { get; private set; }
        public DeclarationToSend Declaration
        {
            get
            {
                // Recomputed on every read; it is null when Type has no flow or the flow is not a
                // DeclarationFlow, so members check for null before use.
                return (Type?.Flow as DeclarationFlow)?.Declaration;
            }
        }
        public bool LorvovoActive
        {
            get; private set;
        }


        #endregion

        #region Controllers

        private LorvoVoController LorvoVoController
        {
            // Both controllers are resolved through GetService on each access rather than cached.
            get { return GetService<LorvoVoController>(); }
        }

        private IDeclarationController DeclarationController
        {
            get { return GetService<IDeclarationController>(); }
        }
        #endregion
        #region Constructor

        public FileInputViewModel(BaseType type) : base(type)
        {
            ErrorTextColor = Colors.Warning;
            // Falls back to an empty collection, so Items is not null after construction even
            // without a declaration.
            Items = (Declaration?.GetFileHelpers(DoRobinUpload) ?? Array.Empty<DeclarationFileHelper>()).ToAppObservableCollection();

            // Works out LorvovoActive in the background; until the toggle task ends it stays
            // false, and picks made in that time skip the document check and the Lorvovo camera.
            // The toggle is read inverted: when it is enabled, Lorvovo is off.
            ToggleController.IsToggleEnabled(ToggleType.LorvovoActive).ContinueWith(t =>
            {
                // If the toggle task faulted, reading t.Result throws inside the continuation, and
                // LorvovoActive then stays false.
                LorvovoActive = !t.Result && LorvoVoController.LorvovoSdk.LicenseInfo.IsValid;
            });
        }

        /// <summary>
        /// Deletes the unfinished declaration when the screen is force-closed; a failure is only
        /// tracked, so closing still completes.
        /// </summary>
        public override async Task ForceClose()
        {
            try
            {
                if (Declaration != null)
                {
                    await Declaration.Delete();
                }
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }
        }
        #endregion

        #region Commands

        public ZaldeniaCommand C_ItemTapped { get; private set; }
        public ZaldeniaCommand C_Declare { get; private set; }
        public ZaldeniaCommand C_Tips { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            // Each command id is the full type name plus a suffix.
            C_ItemTapped = new Command(DoItemTapped, true, GetType().FullName + "_FileTapped");
            // CanDoDeclare gates this command, and the rest of the class calls
            // C_Declare.CanExecute() after each state change so the gate is re-evaluated.
            C_Declare = new Command(CanDoDeclare, DoFinish, true, GetType().FullName + "_Declare")
            {
                Text = T_Declare
            };
            C_Tips = new Command(DoShowTips, true, GetType().FullName + "_NeedTips")
            {
                Text = T_ShowTips,
                Icon = Icons.Forward
            };
        }
        private void DoShowTips(object obj)
        {
            Navigate<DeclareWizardViewModel>();
        }
        /// <summary>
        /// Add tiles open the picker, and finished Image or Pdf tiles open FileDetailViewModel with
        /// this view model and the shared Items. Other parameters and tile types do nothing but
        /// re-evaluate C_Declare.
        /// </summary>
        private void DoItemTapped(object param)
        {
            if (param is DeclarationFileHelper item)
            {
                switch (item.Type)
                {
                    case DeclarationFileHelperType.Plus:
                    case DeclarationFileHelperType.PlusPage:
                        // Set before the picker opens and cleared again in MediaPicked when a pick
                        // comes back.
                        AppController.HasOpenedAllowedUrl = true;
                        // Accepts JPEG, PNG, generic image and PDF content from camera, library or
                        // an import service, and delivers the result to MediaPicked.
                        PickMediaWithPermission(T_InteractionTitle, "", new[] { "image/jpeg", "image/png", "image", "application/pdf" }, MediaPickType.Camera | MediaPickType.Library | MediaPickType.ImportFromService, MediaPicked);
                        break;
                    case DeclarationFileHelperType.Image:
                        if (!item.IsLoading) //You can't tap on an item that is loading.
                        {
                            NavigationService.Navigate<FileDetailViewModel, FileDetailHelper>(new FileDetailHelper()
                            {
                                ViewModel = this,
                                Declaration = Declaration,
                                Helpers = Items,
                                CurrentHelper = item
                            });
                        }
                        break;
                    case DeclarationFileHelperType.Pdf:
                        if (!item.IsLoading) //You can't tap on an item that is loading.
                        {
                            NavigationService.Navigate<FileDetailViewModel, FileDetailHelper>(new FileDetailHelper()
                            {
                                ViewModel = this,
                                Declaration = Declaration,
                                Helpers = Items,
                                CurrentHelper = item
                            });
                        }
                        break;
                }
            }

            C_Declare?.CanExecute();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Called after a file is added so that C_Declare re-checks its gate; it is internal so
        /// other classes in the assembly can trigger the same check.
        /// </summary>
        internal void RaiseFilePropertyChanged()
        {
            C_Declare?.CanExecute();
        }


        /// <summary>
        /// Decides whether a picked file may be added right away. It returns false after a dialog
        /// when no bytes came back, and true for PDFs or whenever LorvovoActive is false. Otherwise
        /// it runs document detection and a quality check. A blurry or undetected result returns
        /// false, but its dialog offers an add-anyway choice that calls AddImage itself.
        /// </summary>
        private async Task<bool> ScanWithLorvovo(MediaInteractionPickedEventArgs args)
        {
            try
            {
                // Only the first picked item is considered.
                var bytes = args?.Items?.FirstOrDefault()?.Bytes;
                if (bytes == null)
                {
                    RaiseFileCouldNotBeFetchedDialog(args);
                    return false;
                }

                if (bytes.IsPdf())
                {
                    return true;
                }

                //OA-52417: go baf - Hulp bij het upload scherm - Stuur wel een foto die niet duidelijk is
                if (LorvovoActive)
                {
                    // Detection also produces the output bitmap, and the quality check runs on
                    // that bitmap rather than the raw bytes.
                    var result = LorvoVoController.DetectDocument(bytes, out var outputBitmap);

                    if (LorvoVoController.IsOk(result?.Status))
                    {
                        if (LorvoVoController.CheckIfQualityIsGood(outputBitmap))
                        {
                            return true;
                        }

                        await ShowDialog(args, T_Blurry_Title, T_Blurry_Body);
                        return false;
                    }
                    else
                    {
                        await ShowDialog(args, T_DocumentNotDetected_Title, T_DocumentNotDetected_Body);
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from detection or from showing a dialog ends here, so nothing is
                // added and the fetch-failed dialog appears instead.
                RaiseFileCouldNotBeFetchedDialog(args);
                AppData.TrackError(ex, null);
                return false;
            }
           
        }

        /// <summary>
        /// Show dialog to the user
        /// </summary>
        /// <param name="args"></param>
        /// <param name="title"></param>
        /// <param name="body"></param>
        private async Task ShowDialog(MediaInteractionPickedEventArgs args, string title, string body)
        {
            //For some reason, navigating to a dialog while we just navigated, crashes the app on iOS.
            await Task.Delay(500);


            // The add-anyway choice logs the cancel and then adds the file unchecked through
            // AddImage. The cancel-add choice has an empty action, so the file is dropped.
            RaiseDialog(title, body
                ,new DialogCancelCommand(p =>
                {
                    AppData.LogDialogCancel(this, GetType().FullName + "_" + "AddAnyway");
                    AddImage(args);
                }) { Text = T_AddAnyway }
            ,new Command(p => { }, true, GetType().FullName + "_" + "CancelAdd")
            {
                Text = T_CancelAdd
            });
        }

        #endregion

        #region Protected

        /// <summary>
        /// Builds one picker option per MediaPickType, each with its own command id. Cancel gets a
        /// DialogCancelCommand with no action, and any other type falls through to the base
        /// implementation.
        /// </summary>
        protected override ZaldeniaCommand GetPickMediaCommand(MediaPickType type, Action<object> execute, string text, bool isCancelCommand = false)
        {
            // With Lorvovo on, the camera choice opens the Lorvovo camera, which hands its result
            // straight to AddImage and so skips ScanWithLorvovo.
            if (type == MediaPickType.Camera && LorvovoActive)
            {
                execute = new Action<object>(async p =>
                {
                    // Because this continuation calls AddImage directly, MediaPicked never runs
                    // for the Lorvovo camera. HasOpenedAllowedUrl therefore is not reset on this
                    // path, and no Android delay applies.
                    var helper = new CameraHelper() { Continuation = AddImage };
                    await Task.Delay(1000);
                    await NavigationService.Navigate<ViewModels.Lorvovo.CameraViewModel, CameraHelper>(helper);
                });
            }

            switch (type)
            {
                case MediaPickType.Camera:
                    return new MediaPickCommand(execute, true, GetType().FullName + "_" + "Camera")
                    {
                        Type = type,
                        Text = text
                    };
                case MediaPickType.Library:
                    return new MediaPickCommand(execute, true, GetType().FullName + "_" + "Library")
                    {
                        Type = type,
                        Text = text
                    };
                case MediaPickType.ImportFromService:
                    return new MediaPickCommand(execute, true, GetType().FullName + "_" + "ImportFromService")
                    {
                        Type = type,
                        Text = text
                    };
                case MediaPickType.Cancel:
                    return new DialogCancelCommand(null)
                    {
                        Text = T_Cancel
                    };
            }

            return base.GetPickMediaCommand(type, execute, text, isCancelCommand);
        }

        /// <summary>
        /// Sorts options by ascending key: ImportFromService 0, Camera 10, Library 20, Cancel 30
        /// and other pick types 40. Commands that are not MediaPickCommand go last at int.MaxValue.
        /// OrderBy is stable, so equal keys keep their incoming order.
        /// </summary>
        protected override System.Collections.Generic.List<ZaldeniaCommand> OrderPickMediaCommands(System.Collections.Generic.List<ZaldeniaCommand> dialogCommands)
        {
            return dialogCommands.OrderBy(q =>
            {
                if (q is not MediaPickCommand c)
                {
                    return int.MaxValue;
                }

                return c.Type switch
                {
                    MediaPickType.Library => 20,
                    MediaPickType.Camera => 10,
                    MediaPickType.ImportFromService => 0,
                    MediaPickType.Cancel => 30,
                    _ => 40
                };
            }).ToList();
        }

        /// <summary>
        /// An async void helper, so callers continue at once and do not observe its exceptions. It
        /// logs whether args was null, waits 500 ms, then shows a one-button dialog.
        /// </summary>
        private async void RaiseFileCouldNotBeFetchedDialog(MediaInteractionPickedEventArgs args)
        {
            if (args == null)
            {
                AppData.TrackInfo("RaiseFileCouldNotBeFetchedDialog: Ärgs is null");
            }
            else
            {
                AppData.TrackInfo("RaiseFileCouldNotBeFetchedDialog: Bytes is null");
            }

            
            //For some reason, navigating to a dialog while we just navigated, crashes the app on iOS.
            await Task.Delay(500);
            await NavigationService.Navigate(new DialogViewModel(T_FileCouldNotBeFetched_Title, T_FileCouldNotBeFetched_Body, new Command(p => { }, true, GetType().FullName + "_" + "ileCouldNotBeFetched_")
            {
                Text = T_Close
            }));
        }
        /// <summary>
        /// Adds the image.
        /// </summary>
        /// <param name="args">Args.</param>
        private async void AddImage(MediaInteractionPickedEventArgs args)
        {
            // If another AddImage still holds the gate after 300 ms, this file is not added and no
            // dialog is shown.
            if (!await AddImageGate.WaitAsync(300))
            {
                return;
            }

            try
            {
                // New files always go to the first Plus or PlusPage tile; without one, the
                // fetch-failed dialog is shown.
                var currentItem = (Items?.FirstOrDefault(i => i.Type == DeclarationFileHelperType.Plus || i.Type == DeclarationFileHelperType.PlusPage));
                var bytes = args?.Items?.FirstOrDefault()?.Bytes;
                if (currentItem == null || bytes == null)
                {
                    RaiseFileCouldNotBeFetchedDialog(args);
                    return;
                }

                // basic checks
                if (bytes.Length == 0 || bytes.Length > Constants.DeclarationMaxFileSize)
                {
                    await Task.Delay(500);
                    await NavigationService.Navigate(new DialogViewModel(T_FileNotValid_Title, T_FileNotValid_Body,
                        new Command(p => { }, true, GetType().FullName + "_" + "CloseFileNotValid")
                        {
                            Text = T_Close
                        }));
                    return;
                }
                // The file type is chosen from the byte content, not the picked MIME type, and
                // AddFile receives the shared Items collection.
                currentItem.AddFile(Items, bytes, bytes.IsPdf() ? FileType.Pdf : FileType.Image);
                // Waits for the tile's load task, if there is one, before C_Declare is
                // re-evaluated.
                await (currentItem.LoadTask ?? Task.CompletedTask);

                RaiseFilePropertyChanged();

                // The upload runs on the thread pool and is not awaited, so the gate is released
                // before the upload ends. DoRobinUpload moves its UI changes back to the main
                // thread.
                _ = Task.Run(() => DoRobinUpload(currentItem));
            }
            catch (Exception ex)
            {
                // Every lookup uses null-conditional access, so tracking still works when args or
                // its items are null.
                AppData.TrackError(ex, new()
                {
                    { "Bytes length", $"{args?.Items?.FirstOrDefault()?.Bytes.Length}" },
                    { "MediaPickType", $"{args?.Items?.FirstOrDefault()?.MediaPickType}" },
                    { "Location", $"{args?.Items?.FirstOrDefault()?.Location}" },
                });
                RaiseFileCouldNotBeFetchedDialog(args);
            }
            finally
            {
                AddImageGate.Release();
            }
        }


        /// <summary>
        /// Marks the tile as loading, which disables C_Declare, and posts its bytes for the
        /// controller's HandlingDeclaration. On the main thread it then clears the loading flag and
        /// stores either the returned FileId or an error notice, and finally refreshes the summary
        /// text.
        /// </summary>
        private async Task DoRobinUpload(DeclarationFileHelper currentItem)
        {
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                currentItem.IsLoading = true;
                C_Declare?.CanExecute();
            });

            // ContinueWith with an async lambda yields a Task of Task, so the first await unwraps
            // it and the second waits for the main-thread update and UpdateErrorText to finish.
            await await DeclarationController.PostFile(DeclarationController.HandlingDeclaration, currentItem.Bytes, currentItem.FileType).ContinueWith(async t =>
            {
                NoticeType type = NoticeType.None;
                string errorTitle = null;
                string errorBody = null;
                if (t.IsFaulted)
                {
                    AppData.TrackError(t.Exception, new()
                    {
                        { "NotaId",DeclarationController.HandlingDeclaration ?? string.Empty},
                        { "Filename",currentItem.FileName ?? string.Empty},
                        { "FileSize", currentItem.Bytes?.Length.ToString() ?? string.Empty },
                    });
                    string code = null;
                    // Only a MagApiNotSuccessException yields an error code; any other failure
                    // leaves code null.
                    var ex = t.Exception.GetException() as MagApiNotSuccessException;
                    if (ex != null)
                    {
                        code = DeclarationController.GetRobinErrorCode(ex);
                    }

                    // A code with a translated title makes the notice Info instead of Error, and
                    // title and body each fall back to the generic upload-error text on their own.
                    // For example, a null code gives Error with both generic texts. Info and Error
                    // both keep C_Declare disabled.
                    type = RobinTranslateExists(code, RobinTranslateType.Title, out _) ? NoticeType.Info : NoticeType.Error;
                    errorTitle = RobinTranslateExists(code, RobinTranslateType.Title, out var title) ? title : T_UploadError_Title;
                    errorBody = RobinTranslateExists(code, RobinTranslateType.SubTitle, out var desc) ? desc : T_UploadError_Body;
                }
                else
                {
                    currentItem.RobinId = t.Result.FileId;
                }

                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    currentItem.IsLoading = false;
                    currentItem.NoticeType = type;
                    currentItem.ErrorTitle = errorTitle;
                    currentItem.ErrorBody = errorBody;
                });
                await UpdateErrorText();
            });
        }

        /// <summary>
        /// The colour is Error if any tile has an Error notice, and Warning otherwise. The text
        /// counts tiles whose HasError is true: two or more give the multiple-errors text, one
        /// gives the single-error text, and zero clears it to null.
        /// </summary>
        public async Task UpdateErrorText()
        {
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                ErrorTextColor = Items?.Any(q => q.NoticeType == NoticeType.Error) ?? false ? Colors.Error : Colors.Warning;

                int count = Items?.Count(q => q.HasError) ?? 0;
                ErrorText = count > 1 ? T_MultipleUploadErrors : (count == 1 ? T_OneUploadError : (string)null);
                C_Declare?.CanExecute();
            });
        }


        /// <summary>
        /// Builds a key such as Robin_Error_X_Detail_Title for code X and type Title. It counts as
        /// found only when the translation is non-blank and differs from the key itself, so a key
        /// returned unchanged means no translation.
        /// </summary>
        private bool RobinTranslateExists(string code, RobinTranslateType type, out string translate)
        {
            translate = null;
            if (string.IsNullOrWhiteSpace(code))
            {
                return false;
            }

            var translateId = $"Robin_Error_{code}_Detail_{type}";
            translate = translateId.Translate();
            return !string.IsNullOrWhiteSpace(translate) && translate != translateId;
        }

        /// <summary>
        /// An async void picker callback. On Android it first waits one second, then clears
        /// HasOpenedAllowedUrl and adds the file only when ScanWithLorvovo approves it.
        /// </summary>
        public async void MediaPicked(MediaInteractionPickedEventArgs args)
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                await Task.Delay(1000);
            }
            AppController.HasOpenedAllowedUrl = false;
            
            if (await ScanWithLorvovo(args))
            {
                AddImage(args);
            }
        }


        #endregion

        #region Can / Do

        /// <summary>
        /// False when Declaration or Items is null. With no Image or Pdf tiles, All returns true,
        /// so a valid declaration with no files passes.
        /// </summary>
        private bool CanDoDeclare(object param)
        {
            return (Declaration?.IsValid ?? false) && Items?.Where(q => q.Type == DeclarationFileHelperType.Image || q.Type == DeclarationFileHelperType.Pdf)
                .All(q => !q.IsLoading && q.NoticeType == NoticeType.None) == true;
        }
        /// <summary>
        /// IsSuccess mirrors Declaration.IsValid. RobinFiles receives the ids of tiles with a
        /// non-blank RobinId in Items order, so tiles whose upload failed or is still running are
        /// left out.
        /// </summary>
        protected override void DoFinish(object param)
        {
            if (Declaration == null)
            {
                return;
            }

            IsSuccess = Declaration.IsValid;
            Declaration.RobinFiles = Items?.Where(q => !string.IsNullOrWhiteSpace(q.RobinId)).Select(q => q.RobinId)?.ToArray() ?? Array.Empty<string>();

            base.DoFinish(param);
        }

        #endregion

        #region Translate

        /// <summary>
        /// Each T_ property carries its translation key, and the commands and dialogs above read
        /// these texts.
        /// </summary>
        [Translate("InputRequests_Declare_NewTitle")]
        public string T_NewTitle { get; set; }
        [Translate("InputRequests_Declare_NewBody")]
        public string T_NewBody { get; set; }
        [Translate("InputRequests_Declare_ShowTips")]
        public string T_ShowTips { get; set; }
        [Translate("InputRequests_Declare_InteractionTitle")]
        public string T_InteractionTitle { get; set; }
        [Translate("InputRequests_Declare_Declare")]
        public string T_Declare { get; set; }
        [Translate("InputRequests_Declare_RemoveConfirm_Title")]
        public string T_RemoveConfirm_Title { get; private set; }
        [Translate("InputRequests_Declare_RemoveConfirm_Body")]
        public string T_RemoveConfirm_Body { get; set; }
        [Translate("InputRequests_Declare_FileNotValid_Title")]
        public string T_FileNotValid_Title { get; private set; }
        [Translate("InputRequests_Declare_FileNotValid_Body")]
        public string T_FileNotValid_Body { get; private set; }
        [Translate("Common_Delete")]
        public string T_Delete { get; private set; }
        /// <summary>
        /// Rebuilt from the title and body texts on every read.
        /// </summary>
        public string DisplayHtml => GenerateHtml(T_NewTitle, T_NewBody, true);
        [Translate("InputRequests_Declare_DocumentNotDetected_Title")]
        public string T_DocumentNotDetected_Title { get; private set; }
        [Translate("InputRequests_Declare_DocumentNotDetected_Body")]
        public string T_DocumentNotDetected_Body { get; private set; }
        [Translate("InputRequests_Declare_CancelAdd")]
        public string T_CancelAdd { get; private set; }
        [Translate("InputRequests_Declare_AddAnyway")]
        public string T_AddAnyway { get; private set; }
        [Translate("InputRequests_Declare_FileCouldNotBeFetched_Title")]
        public string T_FileCouldNotBeFetched_Title { get; private set; }
        [Translate("InputRequests_Declare_FileCouldNotBeFetched_Body")]
        public string T_FileCouldNotBeFetched_Body { get; private set; }
        [Translate("InputRequests_Declare_Blurry_Title")]
        public string T_Blurry_Title { get; private set; }
        [Translate("InputRequests_Declare_Blurry_Body")]
        public string T_Blurry_Body { get; private set; }
        [Translate("InputRequests_Declare_MultipleUploadErrors")]
        public string T_MultipleUploadErrors { get; private set; }
        [Translate("InputRequests_Declare_OneUploadError")]
        public string T_OneUploadError { get; private set; }
        [Translate("InputRequests_Declare_UploadError_Title")]
        public string T_UploadError_Title { get; private set; }
        [Translate("InputRequests_Declare_UploadError_Body")]
        public string T_UploadError_Body { get; private set; }
        #endregion
        /// <summary>
        /// Stays false until DoFinish runs with a valid declaration.
        /// </summary>
        public bool IsSuccess { get; private set; }

    }
}
