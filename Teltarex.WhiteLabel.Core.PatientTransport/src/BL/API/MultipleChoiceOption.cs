/*
 * Pairs a numeric option Id with its answer text.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API
{
    public class MultipleChoiceOption
    {
        #region JSON Properties
        
        public int Id { get; set; }

        [JsonProperty("Antwoord")]
        public string Answer { get; set; }

        #endregion
    }
}
