/*
 * Holds one file's bytes, name and display HTML as a bindable list item, and raises change
 * notifications so that views can react. The file type is either set explicitly or inferred from
 * markers in the name. Setting it to Pdf renders DisplayHtml from the current Bytes, so Bytes must
 * be set first, because a later change to Bytes does not re-render. AddFile, LoadFile and
 * RemoveFile return false here, so subclasses that override them supply the storage.
 */
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Interactions;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class FileHelper : MvxNotifyPropertyChanged, IListItem
    {
        private byte[] _bytes;
        private string _fileName;
        private string _displayHtml;
        private Task<bool> _loadTask;

        /// <summary>
        /// Null means the type has not been set and is inferred from FileName.
        /// </summary>
        private FileType? _fileType;

        public virtual bool IsSummary => false;

        public virtual IEnumerable<FileHelper> ChildHelpers => null;

        public FileType FileType
        {
            // "scan#PDF" gives Pdf and "photo#JPG" gives Image. A name that contains both markers
            // gives Pdf, because Pdf is checked first. A null or blank name gives Unknown.
            get =>
                _fileType ??
                (!string.IsNullOrWhiteSpace(FileName) && FileName.Contains("#PDF")
                    ? FileType.Pdf
                    : !string.IsNullOrWhiteSpace(FileName) && FileName.Contains("#JPG")
                        ? FileType.Image
                        : FileType.Unknown);
            set
            {
                _fileType = value;

                // Only Pdf renders HTML; setting Image or Unknown leaves DisplayHtml as it was.
                if (_fileType == FileType.Pdf)
                {
                    DisplayHtml = AppData.GeneratePdfHtml(this, Bytes);
                }
            }
        }

        public byte[] Bytes
        {
            get => _bytes;
            set
            {
                _bytes = value;
                // HasFile is computed from Bytes, so its notification is raised here as well.
                RaisePropertyChanged("HasFile");
                RaisePropertyChanged("LoadTask");
                RaisePropertyChanged("Bytes");
            }
        }

        public string FileName
        {
            get => _fileName;
            set
            {
                _fileName = value;
                RaisePropertyChanged("FileName");
            }
        }
        public Task<bool> LoadTask
        {
            get => _loadTask;
            set
            {
                _loadTask = value;
                RaisePropertyChanged("LoadTask");
            }
        }
        public bool HasFile => Bytes != null;

        /// <summary>
        /// An empty string stands in when FileName is null.
        /// </summary>
        public string Title => FileName ?? string.Empty;
        public string Id => string.Empty;

        public string DisplayHtml
        {
            get => _displayHtml;
            set
            {
                _displayHtml = value;
                // The notification is posted to the main thread, so listeners may run after this
                // setter has returned.
                MainThread.BeginInvokeOnMainThread(() => RaisePropertyChanged(nameof(DisplayHtml)));
            }
        }

        /// <summary>Stores Bytes as a new file of the given type; true when it was stored.</summary>
        protected virtual Task<bool> AddFile(FileType type) => Task.FromResult(false);

        /// <summary>Loads Bytes for FileName; true when bytes came back.</summary>
        protected virtual Task<bool> LoadFile() => Task.FromResult(false);

        /// <summary>Removes the stored file FileName; true when it was removed.</summary>
        protected virtual Task<bool> RemoveFile() => Task.FromResult(false);
    }
}
