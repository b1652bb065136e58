/*
 * JSON model of a restitution declaration shown as a list item, identified by its declaration key.
 */
using System;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class RestitutionDeclaration : IListItem
    {
        [JsonProperty("DeclaratieKey")]
        public string DeclarationKey { get; set; }

        [JsonProperty("Titel")]
        public string Title { get; set; }

        [JsonProperty("Ontvangstdatum")]
        public DateTime ReceivedDate { get; set; }

        /// <summary>
        /// Never null: a missing key gives an empty Id.
        /// </summary>
        public string Id => DeclarationKey ?? string.Empty;
        public string DisplayTitle => ReceivedDate.ToCulture("d MMMM yyyy");
    }
}
