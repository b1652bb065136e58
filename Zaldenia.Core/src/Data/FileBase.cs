using System.IO;
using System.Reflection;
using Zaldenia.Core.DL;
using Zaldenia.Core.Module;

namespace Zaldenia.Core.DL
{
    /// <summary>
    /// Module for the files the app keeps on the device (CMS files, PDFs, temporary files): one
    /// file a name in the "files" folder of the data folder.
    /// </summary>
    public class FileBase : BaseModule
    {
        public const string FolderName = "files";

        /// <summary>
        /// Where the files live; a sub folder of <see cref="DataFolder.Path"/> unless set.
        /// </summary>
        public static string Folder
        {
            get
            {
                var folder = _folder ?? Path.Combine(DataFolder.Path, FolderName);
                Directory.CreateDirectory(folder);
                return folder;
            }
            set => _folder = value;
        }

        private static string _folder;

        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            if (!await base.TryLoad(coreAssembly).ConfigureAwait(false))
                return false;

            return Directory.Exists(Folder);
        }

        /// <summary>
        /// The full path of the file called <paramref name="name"/>. The name must be a plain file
        /// name, so nothing outside the folder can be reached.
        /// </summary>
        public static string GetPath(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name != Path.GetFileName(name) || name == "." || name == ".." || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ArgumentException($"Not a file name: {name}", nameof(name));

            return Path.Combine(Folder, name);
        }

        public static bool Exists(string name) => File.Exists(GetPath(name));

        /// <summary>
        /// The bytes of a stored file (for example a CMS file saved under its id), or null when
        /// there is no such file.
        /// </summary>
        public static async Task<byte[]> GetImage(string name)
        {
            var path = GetPath(name);
            if (!File.Exists(path))
                return null;

            return await File.ReadAllBytesAsync(path).ConfigureAwait(false);
        }

        /// <summary>
        /// Stores the bytes under <paramref name="name"/> (replacing an older file) and returns the
        /// full path.
        /// </summary>
        public static async Task<string> SaveFile(byte[] data, string name)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            var path = GetPath(name);
            var temp = path + ".tmp";
            await File.WriteAllBytesAsync(temp, data).ConfigureAwait(false);
            File.Move(temp, path, true);
            return path;
        }

        public static Task<bool> DeleteFile(string name)
        {
            var path = GetPath(name);
            if (!File.Exists(path))
                return Task.FromResult(false);

            File.Delete(path);
            return Task.FromResult(true);
        }

        /// <summary>
        /// Deletes the stored files whose name contains <paramref name="identifier"/> (all files
        /// when it is empty). With <paramref name="keepMatching"/> it is the other way round: the
        /// matching files stay and all others go.
        /// </summary>
        public static Task<int> DeleteAllFiles(string identifier, bool keepMatching)
        {
            var count = 0;
            foreach (var path in Directory.GetFiles(Folder))
            {
                var matches = string.IsNullOrEmpty(identifier) || Path.GetFileName(path).Contains(identifier, StringComparison.Ordinal);
                if (matches == keepMatching)
                    continue;

                try
                {
                    File.Delete(path);
                    count++;
                }
                catch (IOException ex)
                {
                    Debug($"[FileBase] Could not delete {path}: {ex.Message}");
                }
            }
            return Task.FromResult(count);
        }
    }

    /// <summary>
    /// File shortcuts on names and bytes.
    /// </summary>
    public static class FileBaseExtensions
    {
        /// <summary>
        /// The bytes stored under this name, or null.
        /// </summary>
        public static Task<byte[]> GetImage(this string name) => FileBase.GetImage(name);

        /// <summary>
        /// Stores the bytes (a downloaded PDF or other file) under <paramref name="name"/> and
        /// returns the full path.
        /// </summary>
        public static Task<string> SavePdf(this byte[] data, string name) => FileBase.SaveFile(data, name);
    }
}
