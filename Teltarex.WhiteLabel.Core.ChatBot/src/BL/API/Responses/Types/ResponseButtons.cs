using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    public class ResponseButtons : BaseResponseType
    {
        [JsonProperty("buttons")]
        public Button[] Buttons { get; set; }

        /// <summary>
        /// Returns no HTML, so Message drops this content, and hands the buttons back through the
        /// out parameter instead.
        /// </summary>
        public override string ToHtmlString(out Button[] buttons)
        {
            buttons = Buttons;
            
            return null;
        }
    }
}
