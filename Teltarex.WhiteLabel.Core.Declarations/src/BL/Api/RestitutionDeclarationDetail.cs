/*
 * JSON model of a restitution declaration's detail, with null-safe helpers for views. It holds the
 * status, whether attachments and processing may be shown, the received date and the processing
 * result.
 */
using System;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class RestitutionDeclarationDetail
    {
        /// <summary>
        /// Has no JsonProperty attribute, so the serializer binds it by its own property name.
        /// </summary>
        public Common.RestitutionDeclaration.Status Status { get; set; }

        [JsonProperty("BijlageInzichtelijk")]
        public Common.RestitutionDeclaration.AttachmentType AttachmentInsightful { get; set; }

        [JsonProperty("Ontvangstdatum")]
        public DateTime? ReceivedDate { get; set; }

        [JsonProperty("VerwerkingInzichtelijk")]
        public Common.RestitutionDeclaration.ProcessingType ProcessingInsightful { get; set; }

        [JsonProperty("Verwerking")]
        public ProcessingResult Processing { get; set; }

        /// <summary>
        /// The insured persons of the processing; empty when there is none.
        /// </summary>
        [JsonIgnore]
        public List<RestitutionDeclarationInsured> ListInsured => Processing?.Insured ?? new List<RestitutionDeclarationInsured>();

        [JsonIgnore]
        public bool HasProcessing => Processing != null;
        [JsonIgnore]
        public bool HasReceivedDate => ReceivedDate.HasValue;
        /// <summary>
        /// Null when no received date is known; otherwise formatted as day, full month name and
        /// four-digit year through the ToCulture extension.
        /// </summary>
        [JsonIgnore]
        public string DisplayReceivedDate => ReceivedDate?.ToCulture("d MMMM yyyy");
    }
}
