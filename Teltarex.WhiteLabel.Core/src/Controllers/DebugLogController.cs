/*
 * Collects log lines in one static text buffer shared by every instance, with a semaphore
 * serialising appends and Log returning the whole buffer as a string.
 */
namespace Teltarex.WhiteLabel.Core.Controllers
{
    using System;
    using System.Text;

    using Teltarex.WhiteLabel.Core.Common.Extensions;


    public class DebugLogController
    {
        /// <summary>
        /// Static, so lines from every instance land in the same buffer, and nothing shown here
        /// clears it.
        /// </summary>
        private static readonly StringBuilder Logs = new StringBuilder();

        private readonly System.Threading.SemaphoreSlim _semaphoreSlim = new System.Threading.SemaphoreSlim(1, 1);

        public string Log => Logs.ToString();

        public void WriteLine(
            string file,
            string category,
            string log,
            bool isException = false)
        {
            this._semaphoreSlim.Wait();
            try
            {
                var type = isException ? "[Exception]" : string.Empty;
                // Produces e.g. "[12:00:00][Exception][Api][Load] timeout"; without isException
                // the type segment is empty.
                var text = $"[{DateTime.Now.ToCulture("HH:mm:ss")}]{type}[{file}][{category}] {log}";
                Logs.AppendLine(text);
            }
            finally
            {
                this._semaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Appends the text as given, with no timestamp, file or category.
        /// </summary>
        public void WriteLine(string log)
        {
            this._semaphoreSlim.Wait();
            try
            {
                Logs.AppendLine(log);
            }
            finally
            {
                this._semaphoreSlim.Release();
            }
        }
    }
}
