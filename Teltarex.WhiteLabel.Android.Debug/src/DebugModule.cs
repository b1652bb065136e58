/*
 * Loads a module over an Android Context by awaiting the base load, then always reporting success.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using Zaldenia.Core.Module;
using Teltarex.WhiteLabel.Android;
using Teltarex.WhiteLabel.Core;

namespace Teltarex.WhiteLabel.Android.Debug
{
    public class DebugModule : BaseModule<Context> {
        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            await base.TryLoad(coreAssembly);
            // The base call's own result is discarded, though any exception it throws still
            // propagates.
            return true;
        }
    }
}
