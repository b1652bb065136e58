/*
 * Holds the service's reply to a session step: session and question ids, status, content, and
 * per-question options, default answer and date bounds.
 */
using Teltarex.WhiteLabel.Core.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses
{
    public class ContinueResponse
    {
        [JsonProperty("SessieId")]
        public string SessionId { get; set; }

        /// <summary>
        /// Nullable like Status and QuestionType, so a reply may omit it; ProgressPercentage is not
        /// nullable and stays 0 when the JSON lacks it.
        /// </summary>
        [JsonProperty("VraagId")]
        public int? QuestionId { get; set; }

        public RequestStatus? Status { get; set; }

        public List<ContentItem> Content { get; set; }

        [JsonProperty("Vraagtype")]
        public QuestionType? QuestionType { get; set; }

        [JsonProperty("MultipleChoiceOpties")]
        public List<MultipleChoiceOption> MultipleChoiceOptions { get; set; }

        [JsonProperty("DefaultAntwoord")]
        public DefaultAnswer DefaultAnswer { get; set; }

        [JsonProperty("DatumMinimum")]
        public DateTime? MinDate { get; set; }

        [JsonProperty("DatumMaximum")]
        public DateTime? MaxDate { get; set; }

        [JsonProperty("VoortgangsPercentage")]
        public int ProgressPercentage { get; set; }
    }
}
