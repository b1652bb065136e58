/*
 * Holds per-platform key strings read from the android and ios JSON fields.
 */
using Zaldenia.Core.Attributes;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Cms.Files;

public class LorvovoKey
{
	[JsonProperty("android")] public string Android { get; set; }

	[JsonProperty("ios")] public string iOS { get; set; }
}
