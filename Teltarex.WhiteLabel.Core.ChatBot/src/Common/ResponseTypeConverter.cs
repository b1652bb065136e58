using System;
using Teltarex.WhiteLabel.Core.BL.API.Responses.Types;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Teltarex.WhiteLabel.Core.Common
{
    /// <summary>
    /// Picks the concrete BaseResponseType subclass from the JSON "tag" value. It loads the object
    /// into a JObject, creates the matching instance and then fills it from that JObject. Because
    /// BaseResponseType carries this converter as an attribute, every nested content property typed
    /// as the base, or as an array of it, is resolved the same way. The converter reads only;
    /// writing falls back to default serialization.
    /// </summary>
    public class ResponseTypeConverter : JsonConverter
    {
        /// <summary>
        /// With CanWrite false, Newtonsoft skips this converter when serializing, so WriteJson is
        /// never reached.
        /// </summary>
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) =>
            typeof(BaseResponseType).IsAssignableFrom(objectType);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var item = JObject.Load(reader);
            
            // A missing "tag" property gives null, which matches no case and reaches the default
            // branch.
            var type = item["tag"]?.Value<string>();

            BaseResponseType result;

            switch (type)
            {
                case "conversation_part":
                    result = new ConversationPart();
                    break;
                
                case "user_input":
                    result = new UserInput();
                    break;
                
                case "message":
                    result = new Message();
                    break;

                case "section":
                    result = new Section();
                    break;
                    
                case "paragraph":
                    result = new Paragraph();
                    break;
                    
                case "enumeration":
                    result = new Enumeration();
                    break;
                
                case "response_buttons":
                    result = new ResponseButtons();
                    break;
                    
                case "button":
                    result = new Button();
                    break;
                    
                case "description_list":
                    result = new DescriptionList();
                    break;
                
                case "chart":
                    result = new Chart();
                    break;

                default:
                    // Any unknown or missing tag aborts the whole deserialization.
                    throw new ArgumentException("Invalid tag");
            }
            
            // Populate fills the instance that was already created instead of deserializing again,
            // so the converter is not re-entered for this object and the lookup cannot loop
            // forever.
            serializer.Populate(item.CreateReader(), result);

            return result;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException("Unnecessary because CanWrite is false. The type will skip the converter.");
        }
    }
}
