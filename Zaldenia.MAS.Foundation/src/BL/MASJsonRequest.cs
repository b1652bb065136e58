/*
 * Requests whose body is sent as JSON: the generic form serializes Body with Newtonsoft.Json, the
 * abstract base returns null, which InvokeRequestHandler treats as no body.
 */
using Newtonsoft.Json;

namespace Zaldenia.MAS.Foundation.BL
{
    public class MASJsonRequest<TRequest> : MASJsonRequest
    {
        public TRequest Body { get; set; }

        public MASJsonRequest(string endpoint) : base(endpoint)
        { }

        public override string GetJson()
        {
            // A null Body yields null rather than the text "null".
            if (Body is null)
            {
                return null;
            }

            return JsonConvert.SerializeObject(Body);
        }
    }

    public abstract class MASJsonRequest : MASRequest
    {
        public MASJsonRequest(string endpoint) : base(endpoint)
        { }

        public virtual string GetJson()
        {
            return null;
        }
    }
}
