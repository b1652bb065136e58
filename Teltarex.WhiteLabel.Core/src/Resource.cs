/*
 * Exposes the Android resource designer IDs under this project's namespace.
 */
namespace Teltarex.WhiteLabel.Core
{
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
    }
}
