/*
 * JSON model of a submitted declaration that is also a list item. The raw submitted date and
 * status arrive in private JSON properties and are exposed through parsed, checked getters.
 */
using System;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class Declaration : IListItem
    {
        [JsonProperty("Declaratienummer")]
        public string Number { get; set; }

        public string DisplayViewText => "Common_View".Translate();

        [JsonProperty("DatumIngediend")]
        private string _datesubmitted { get; set; }

        /// <summary>
        /// Null when no submitted date was received; any parsing is done by the ToDateTime
        /// extension.
        /// </summary>
        public DateTime? Date => _datesubmitted?.ToDateTime();

        [JsonProperty("AantalBijlagen")]
        public int NumberOfAttachments { get; set; }

        [JsonProperty("Zorgsoort")]
        public string CareType { get; set; }

        [JsonProperty("Status")]
        private int _status { get; set; }

        [JsonProperty("Statusmelding")]
        public string StatusInfo { get; set; }

        [JsonIgnore]
        public DeclarationStatus Status => Enum.IsDefined(typeof(DeclarationStatus), _status) ? (DeclarationStatus)_status : DeclarationStatus.Unknown;

        /// <summary>
        /// Reuses ToString, so the title is the full text listing every field shown there.
        /// </summary>
        public string Title => $"{this}";
        public string Id => $"{Number}";

        public override string ToString()
        {
            return $"[Declaration: {nameof(Number)}={Number}, {nameof(NumberOfAttachments)}={NumberOfAttachments}, {nameof(CareType)}={CareType}, {nameof(StatusInfo)}={StatusInfo}, {nameof(Date)}={Date}, {nameof(Status)}={Status}]";
        }
    }
}
