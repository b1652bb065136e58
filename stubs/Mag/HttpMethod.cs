// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): the HTTP verbs a MagHttpRequest can carry.
// The code spells the verbs both ways (HttpMethod.Post and HttpMethod.POST), so both names exist for the same verb.
namespace Xamarin.Mag
{
    public enum HttpMethod
    {
        Get = 0,
        Post = 1,
        Put = 2,
        Delete = 3,
        Patch = 4,

        GET = Get,
        POST = Post,
    }
}
