/*
 * An Android module over Context that runs the inherited load step for the core assembly, then
 * reports success.
 */
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;

using Teltarex.WhiteLabel.Android.AppChat;
using static Teltarex.WhiteLabel.Core.AppChat;
using Zaldenia.Core.Module;

namespace Teltarex.WhiteLabel.Android.AppChat
{
    public class AppChatModule : BaseModule<Context>
    {
        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            await base.TryLoad(coreAssembly);
            // The base result is ignored, so this returns true whenever the base load finishes
            // without throwing.
            return true;
        }
    }
}
