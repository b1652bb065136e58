/*
 * A vault for a PIN and a token: Pin and UppToken are plain stored properties, while OnBoarding
 * and OldPin carry JsonIgnore, so Newtonsoft.Json leaves them out when the vault is serialized.
 */
using Zaldenia.Core.BL.Helpers;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Vaults
{
    public class UppVault : BaseVault
    {
        private string _Pin;

        public string Pin
        {
            get
            {
                return _Pin;
            }
            set
            {
                _Pin = value;
            }
        }

        private string _Uppkey;

        public string UppToken
        {
            get
            {
                return _Uppkey;
            }
            set
            {
                _Uppkey = value;
            }
        }

        [JsonIgnore]
        public bool OnBoarding { get; set; } = false;

        [JsonIgnore]
        public string OldPin { get; set; }

        /// <summary>
        /// True for any non-null, non-empty token; the parameterless constructor leaves UppToken
        /// null, so IsValid starts false.
        /// </summary>
        public bool IsValid => !string.IsNullOrEmpty(UppToken);

        public UppVault()
        {
        }

        public UppVault(string uppToken, bool onboarding = false)
        {
            UppToken = uppToken;
            OnBoarding = onboarding;
        }
    }
}
