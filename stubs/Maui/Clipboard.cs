// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): Clipboard.
// The clipboard is this process's own: it keeps the last text set on it.
using System.Threading.Tasks;

namespace Microsoft.Maui.ApplicationModel.DataTransfer
{
    public static class Clipboard
    {
        private static readonly object _gate = new object();
        private static string _text;

        public static bool HasText
        {
            get
            {
                lock (_gate)
                    return !string.IsNullOrEmpty(_text);
            }
        }

        public static Task SetTextAsync(string text)
        {
            lock (_gate)
                _text = text;

            return Task.CompletedTask;
        }

        public static Task<string> GetTextAsync()
        {
            lock (_gate)
                return Task.FromResult(_text);
        }
    }
}
