/*
 * Open-declaration reply: a count of open notas, the nota array and the base error list.
 */
using Teltarex.WhiteLabel.Core.BL;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class GetOpenDeclarationsResponse : BaseResponse
    {
        /// <summary>
        /// The count is its own field, so it may differ from the length of Notas.
        /// </summary>
        [JsonProperty("aantalOpenstaandeNotas")]
        public int OpenNotas { get; set; }

        public Nota[] Notas { get; set; }
    }
}
