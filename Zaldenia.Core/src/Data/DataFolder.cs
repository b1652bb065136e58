namespace Zaldenia.Core.DL
{
    /// <summary>
    /// The folder the framework keeps its files in (database, secure storage, downloaded files).
    /// Taken from the environment variable ZALDENIA_DATA_FOLDER, else the user's local application
    /// data folder; the app (or a test) may set it before the data layer starts.
    /// </summary>
    public static class DataFolder
    {
        public const string EnvironmentVariable = "ZALDENIA_DATA_FOLDER";

        private static string _path;

        public static string Path
        {
            get
            {
                if (_path == null)
                {
                    var configured = System.Environment.GetEnvironmentVariable(EnvironmentVariable);
                    _path = !string.IsNullOrWhiteSpace(configured)
                        ? configured
                        : System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "Zaldenia");
                }

                System.IO.Directory.CreateDirectory(_path);
                return _path;
            }
            set => _path = value;
        }

        /// <summary>
        /// A sub folder of <see cref="Path"/>, created when missing.
        /// </summary>
        public static string GetFolder(string name)
        {
            var folder = System.IO.Path.Combine(Path, name);
            System.IO.Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
