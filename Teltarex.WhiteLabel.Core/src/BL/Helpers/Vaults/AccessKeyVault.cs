/*
 * A BaseVault subclass holding one access key string, which the Accesskey property stores and
 * returns unchanged.
 */
using Zaldenia.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Vaults
{
    public class AccessKeyVault : BaseVault
    {
        private string _Accesskey;

        public string Accesskey
        {
            get
            {
                return _Accesskey;
            }
            set
            {
                _Accesskey = value;
            }
        }
    }
}
