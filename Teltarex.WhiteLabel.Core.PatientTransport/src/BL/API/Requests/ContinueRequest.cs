/*
 * Carries one answer step of a question session to the service as Newtonsoft.Json; its nullable
 * fields line up with the QuestionType kinds.
 */
using Newtonsoft.Json;
using System;

namespace Teltarex.WhiteLabel.Core.BL.API.Requests
{
    public class ContinueRequest
    {
        [JsonProperty("SessieId")]
        public string SessionId { get; set; }

        [JsonProperty("VraagId")]
        public int QuestionId { get; set; }

        [JsonProperty("POIId")]
        public int? PointOfInterestId { get; set; }

        [JsonProperty("Datum")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Has no JsonProperty attribute, so by default it is serialized under its own property
        /// name.
        /// </summary>
        public int? MultipleChoiceId { get; set; }

        [JsonProperty("Adres")]
        public Address Address { get; set; }

        [JsonProperty("Telefoonnummer")]
        public string PhoneNumber { get; set; }
    }
}
