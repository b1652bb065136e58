using _Microsoft.Android.Resource.Designer;

namespace Teltarex.WhiteLabel.Core.Declarations
{
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
    }
}
