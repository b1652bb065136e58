/*
 * Supplies a BaseStorage vault password from a key kept in SecureStorage: Initialize generates and
 * saves that key only when it is absent, then loads it; Reset deletes it.
 */
using System.Threading.Tasks;
using Zaldenia.Core.DAL;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.Controllers.Storage
{
    public class PublicStorage : BaseStorage
    {
        private const string VaultKey = "PublicStorageKey";

        protected override string VaultName => "PublicStorage";

        public override async Task Initialize()
        {
            // Later calls return at once, so the key is looked up only on the first call.
            if (IsInitialized) return;

            var existing = await SecureStorage.HasKey(VaultKey);
            if (!existing)
            {
                await SecureStorage.Save(VaultKey, Utils.GenerateRandomKey(2010));
            }
            VaultPassword = await SecureStorage.Get(VaultKey);
            IsInitialized = true;
        }

        public override async Task Reset()
        {
            var existing = await SecureStorage.HasKey(VaultKey);
            if (existing)
                await SecureStorage.Delete(VaultKey);
        }
    }
}
