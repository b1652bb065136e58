/*
 * A syncable CMS file entity with a file type and a label id; its string Id comes from the Entity
 * base.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.Attributes;
using Newtonsoft.Json;
using System;

namespace Teltarex.WhiteLabel.Core.BL.Cms
{
    [Syncable]
    public class File : Entity
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public CmsFileType Type { get; set; }

        public string LabelId { get; set; }
    }
}
