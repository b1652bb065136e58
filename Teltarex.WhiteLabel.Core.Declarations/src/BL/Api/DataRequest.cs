/*
 * JSON models for a data request: the requested item's id plus optional date constraints, whose
 * bounds stay null when absent.
 */
using System;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class DataRequest
    {
        [JsonProperty("idOpTeVragenGegeven")]
        public string Id { get; set; }

        [JsonProperty("constraints")]
        public DataRequestConstraints Constraints { get; set; }
    }

    public class DataRequestConstraints
    {
        [JsonProperty("minDate")]
        public DateTime? MinDate { get; set; }

        [JsonProperty("maxDate")]
        public DateTime? MaxDate { get; set; }
    }
}
