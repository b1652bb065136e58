/*
 * Stops the SDK synchronously and returns a task that has already completed.
 */
using System.Threading.Tasks;

namespace Zaldenia.MAS.Foundation
{
    public partial class MAS
    {
        private static Task PlatformStop()
        {
            Com.CA.Mas.Foundation.MAS.Stop();
            return Task.CompletedTask;
        }
    }
}
