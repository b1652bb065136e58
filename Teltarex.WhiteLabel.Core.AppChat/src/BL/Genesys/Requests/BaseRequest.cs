/*
 * Root of the Genesys chat requests sent over Bayeux; each subclass sets Operation in its
 * constructor, and it is serialized as "operation".
 */
using Zaldenia.Core.Bayeux.BL.Contracts;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Requests;

[PublicAPI]
public abstract class BaseRequest : IBayeuxRequestData
{
    [JsonProperty("operation")]
    public string Operation { get; set; }
}
