/*
 * A vault that is simply a string-to-string dictionary marked with IVault.
 */
using System.Collections.Generic;
using Zaldenia.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Vaults
{
    public class KeyValueStorageVault : Dictionary<string, string>, IVault
    {
    }
}
