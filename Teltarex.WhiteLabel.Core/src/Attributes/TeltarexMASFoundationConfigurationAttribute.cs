/*
 * Supplies the MAS foundation configuration attribute with a hostname function that reads the
 * login hostname from the current raw configuration JSON. The raw text is deserialized into
 * CustomConfig, whose "custom" object carries "login_hostname". Any exception is passed to
 * AppData.TrackError and the function returns null.
 */
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.MAS.Foundation.Attributes;
using Newtonsoft.Json;
using System;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    public class TeltarexMASFoundationConfigurationAttribute : MASFoundationConfigurationAttribute
    {
        public TeltarexMASFoundationConfigurationAttribute()
        {
            CustomHostnameFunc = () => {
                try {
                    // A null result from deserialization gives null through the ?. operator. A
                    // config without a "custom" object throws here instead, and the catch below
                    // also turns that into null.
                    return JsonConvert.DeserializeObject<CustomConfig>( Zaldenia.MAS.Foundation.MAS.CurrentConfig.Raw )?.Custom.LoginHostname;
                }
                catch ( Exception e ) {
                    AppData.TrackError( e );
                    return null;
                }
            };
        }
    }

    public class CustomConfig : Zaldenia.MAS.Foundation.BL.MssoConfig
    {
        private Custom _custom;

        [JsonProperty( "custom" )]
        public Custom Custom { get => _custom; set => _custom = value; }
    }

    public class Custom
    {
        private string _loginHostname;

        [JsonProperty( "login_hostname" )]
        public string LoginHostname { get => _loginHostname; set => _loginHostname = value; }
    }
}
