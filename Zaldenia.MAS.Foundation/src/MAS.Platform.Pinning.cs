/*
 * Both pinning entry points finish at once without doing anything on this platform, and the URL
 * and certificates are ignored.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Zaldenia.MAS.Foundation
{
    public partial class MAS
    {
        private static Task PlatformConfigureIntermediatePinning() => Task.CompletedTask;

        private static Task PlatformConfigureIntermediatePinning(string url, IEnumerable<string> certificates) => Task.CompletedTask;
    }
}
