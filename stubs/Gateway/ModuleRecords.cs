// Stand-in for the insurer's back end (not served here): how a module's endpoints answer from that
// module's records (GatewayData.Records), read and changed under the records' lock.
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public sealed class ModuleRecords(GatewayData data, string module)
{
    public IResult Answer(Func<JsonNode, IResult> answer)
    {
        lock (data.Gate)
            return answer(data.Records(module));
    }

    /// <summary>A handler that reads the request's JSON body and then answers from the records and that body.</summary>
    public Func<HttpRequest, Task<IResult>> Post(Func<JsonNode, JsonNode, IResult> answer)
        => async request =>
        {
            var body = await GatewayData.Body(request);
            return Answer(records => answer(records, body));
        };
}
