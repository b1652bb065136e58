/*
 * File helper for one entry in a declaration's file list: a loaded file, a Plus or PlusPage
 * placeholder for adding files, or a summary of other helpers. File bytes are uploaded, fetched
 * and removed through the declaration controller, which is resolved from the MvvmCross container
 * on each use. The public AddFile and RemoveFile also edit the shared helper collection and then
 * call FixPlusHelper to adjust the placeholder entries. Notice state drives Icon and HasError, and
 * a change notification is raised for each whenever it changes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Services.Contracts;
using Zaldenia.Core.UI;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Declarations.BL.Helpers
{
    public class DeclarationFileHelper : FileHelper, ITranslatable
    {
        #region Constructors

        public DeclarationFileHelper()
        {
            this.SetTranslations();

            Type = DeclarationFileHelperType.None;
        }

        /// <summary>
        /// Helper for a file already stored for the declaration. Its bytes are loaded first, then
        /// uploadTask is started whatever the outcome. LoadTask yields false if loading faulted and
        /// the load result otherwise.
        /// </summary>
        public DeclarationFileHelper(DeclarationToSend declaration, string fileName, Func<DeclarationFileHelper, Task> uploadTask)
        {
            this.SetTranslations();

            // Type is chosen from the file name alone: a PDF name gives Pdf, and any other name
            // gives Image.
            Type            = fileName.IsPDF() ? DeclarationFileHelperType.Pdf : DeclarationFileHelperType.Image;
            Declaration     = declaration;
            FileName        = fileName;
            LoadTask        = LoadFile().ContinueWith(t =>
            {
                // Runs on the thread pool and is not awaited, so LoadTask completes without
                // waiting for the upload.
                Task.Run(() => uploadTask(this));

                // Don't update the type, that might flip when a file is uploaded, we do not want it to flip based on the real content.
                if (t.IsFaulted)
                {
                    return false;
                }
                else
                {
                    FileType = FileType;
                    return t.Result;
                }
            });
        }

        public DeclarationFileHelper(DeclarationToSend declaration, DeclarationFileHelperType type)
        {
            this.SetTranslations();

            Declaration = declaration;
            Type        = type;
        }

        /// <summary>
        /// Summary helper: its declaration comes from the first child, and a null or empty array
        /// leaves Declaration null.
        /// </summary>
        public DeclarationFileHelper(DeclarationFileHelper[] helpers)
        {
            this.SetTranslations();

            Declaration     = helpers?.FirstOrDefault()?.Declaration;
            SummaryHelpers  = helpers;
            Type            = DeclarationFileHelperType.Summary;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Resolved from the container on every access, not cached.
        /// </summary>
        private IDeclarationController DeclarationController  => Mvx.IoCProvider.Resolve<IDeclarationController>();

        public override bool IsSummary => Type == DeclarationFileHelperType.Summary;
        /// <summary>
        /// Three children give "+3"; null children give only "+".
        /// </summary>
        public string SummaryCount     => $"+{SummaryHelpers?.Length}";

        public override System.Collections.Generic.IEnumerable<FileHelper> ChildHelpers => SummaryHelpers;

        private DeclarationFileHelper[] _summaryHelpers;
        public DeclarationFileHelper[] SummaryHelpers
        {
            get => _summaryHelpers;
            private set
            {
                _summaryHelpers = value;
                RaisePropertyChanged(nameof(SummaryHelpers));
            }
        }

        private DeclarationFileHelperType _type;
        public DeclarationFileHelperType Type
        {
            get => _type;
            internal set
            {
                _type = value;
                RaisePropertyChanged(nameof(Type));
            }
        }

        [Translate("InputRequests_Declare_Pages")]
        public string T_Pages { get; private set; }

        #endregion

        #region Progress

        private bool _isLoading;
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                RaisePropertyChanged(nameof(IsLoading));
            }
        }

        private NoticeType? _noticeType;
        public NoticeType? NoticeType
        {
            get => _noticeType;
            set
            {
                _noticeType = value;
                RaisePropertyChanged(nameof(NoticeType));
                RaisePropertyChanged(nameof(Icon));
                RaisePropertyChanged(nameof(HasError));
            }
        }

        /// <summary>
        /// True only for Warning and Error; Accepted, Plus and null count as no error.
        /// </summary>
        public bool HasError => NoticeType is Core.NoticeType.Warning or Core.NoticeType.Error;

        /// <summary>
        /// Plus shares the success icon with Accepted; null or any other value gives the default,
        /// meaning no icon.
        /// </summary>
        public ZaldeniaImage Icon => NoticeType switch
        {
            Core.NoticeType.Accepted => Images.IconNoticeSuccess,
            Core.NoticeType.Warning  => Images.IconNoticeWarning,
            Core.NoticeType.Error    => Images.IconNoticeError,
            Core.NoticeType.Plus     => Images.IconNoticeSuccess,
            _                   => default
        };

        public string RobinId { get; set; }
        public string ErrorTitle { get; set; }
        public string ErrorBody { get; set; }

        #endregion
        /// <summary>
        /// Get-only and set only by constructors; the parameterless one leaves it null, which makes
        /// the protected AddFile, LoadFile and RemoveFile return false.
        /// </summary>
        public DeclarationToSend Declaration { get; }

        public bool OnSave { get; set; }

        /// <summary>
        /// Stores the bytes and sets Type from the given type. It then starts the controller upload
        /// as LoadTask without awaiting it, adjusts the placeholders and finally sets FileType from
        /// the bytes themselves.
        /// </summary>
        public void AddFile(AppObservableCollection<DeclarationFileHelper> helpers, byte[] bytes, FileType type)
        {
            // Only the order of setting Type and Bytes differs between iOS and other platforms;
            // both paths end with the same values.
            if (Microsoft.Maui.Devices.DeviceInfo.Platform != Microsoft.Maui.Devices.DevicePlatform.iOS)
            {
                Type = type == FileType.Pdf ? DeclarationFileHelperType.Pdf : DeclarationFileHelperType.Image;
            }

            Bytes   = bytes;

            if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
            {
                Type    = type == FileType.Pdf ? DeclarationFileHelperType.Pdf : DeclarationFileHelperType.Image;
            }

            LoadTask = AddFile(type);
            // Runs after Type has changed, so a placeholder that just received a file no longer
            // counts as a PlusPage.
            FixPlusHelper(helpers);
            // Follows the bytes' actual content, which can differ from the type argument that
            // chose the upload call and set Type.
            FileType = bytes.IsPdf() ? FileType.Pdf : FileType.Image;

            RaisePropertyChanged(nameof(OnSave));
            RaisePropertyChanged(nameof(AddFile));
        }

        /// <summary>
        /// Starts the controller removal while FileName is still set, clears the bytes and error
        /// state, removes this helper from the collection and adjusts the placeholders. The
        /// returned task is the removal result and is not awaited here.
        /// </summary>
        public Task RemoveFile(AppObservableCollection<DeclarationFileHelper> helpers)
        {
            Task<bool> result = RemoveFile();

            LoadTask = result;
            Bytes    = null;

            RobinId   = null;
            NoticeType= null;
            ErrorTitle = null;
            ErrorBody = null;

            helpers?.Remove(this);

            FixPlusHelper(helpers);

            return result;
        }

        /// <summary>
        /// Does nothing for a null collection. A lone PlusPage becomes Plus, and an empty list gets
        /// a Plus. With one to four entries and no PlusPage, one PlusPage is appended; at five or
        /// more nothing changes. For example, filling the PlusPage in [file, PlusPage] leaves two
        /// files, so a new PlusPage is added, while removing the file from [file, PlusPage] leaves
        /// [PlusPage], which becomes Plus.
        /// </summary>
        private void FixPlusHelper(AppObservableCollection<DeclarationFileHelper> helpers)
        {
            if (helpers == null)
            {
                return;
            }

            if (helpers.Count == 1 && helpers.First().Type == DeclarationFileHelperType.PlusPage)
            {
                helpers.First().Type = DeclarationFileHelperType.Plus;
            }
            else if (helpers.Count == 0)
            {
                helpers.Add(new(Declaration, DeclarationFileHelperType.Plus));
            }
            else if (helpers.Count > 0 && helpers.Count < DeclarationConstants.DeclarationMaxNumberOfFiles)
            {
                if (!helpers.Any(q => q.Type == DeclarationFileHelperType.PlusPage))
                {
                    helpers.Add(new(Declaration, DeclarationFileHelperType.PlusPage));
                }
            }
        }

        /// <summary>
        /// Uploads Bytes as an image or PDF and stores the name the controller returns as FileName;
        /// success means that name is not blank. Any other FileType throws, which faults the
        /// returned task.
        /// </summary>
        protected override async Task<bool> AddFile(FileType type)
        {
            if (Declaration == null)
                return false;

            string result;

            if (type == FileType.Image)
                result = await DeclarationController.AddImage(Declaration, Bytes);
            else if (type == FileType.Pdf)
                result = await DeclarationController.AddPdf(Declaration, Bytes);
            else
                throw new InvalidOperationException("Unknown filetype: " + type);

            FileName = result;

            return !string.IsNullOrWhiteSpace(result);
        }
        /// <summary>
        /// Fetches the bytes for FileName; returns false when Declaration or FileName is missing or
        /// the controller returns null.
        /// </summary>
        protected override async Task<bool> LoadFile()
        {
            if (Declaration == null || FileName == null)
                return false;

            Bytes = await DeclarationController.GetFileBytes(Declaration, FileName);

            return Bytes != null;
        }

        /// <summary>
        /// Needs both a declaration and a file name; otherwise it completes with false without
        /// calling the controller.
        /// </summary>
        protected override Task<bool> RemoveFile()
        {
            if (Declaration == null || FileName == null)
                return Task.FromResult(false);

            return DeclarationController.RemoveFile(Declaration, FileName);
        }
    }
}
