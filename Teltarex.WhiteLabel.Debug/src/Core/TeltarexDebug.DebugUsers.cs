using System.Collections.Generic;
using System.Linq;
using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core
{
    public partial class TeltarexDebug
    {
        /// <summary>
        /// The debug accounts saved on this device, newest first; read from the data cache on every
        /// get, so a list screen shows the current set.
        /// </summary>
        public static IEnumerable<Teltarex.WhiteLabel.Debug.BL.DebugUserInfo> DebugUserInfo =>
            Modules.DataCache.GetItems<Teltarex.WhiteLabel.Debug.BL.DebugUserInfo>()
                .OrderByDescending(i => i.TimeStamp)
                .ToList();
    }
}
