/*
 * Contract for an object that holds a CultureInfo that can be read and set.
 */
using System.Globalization;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public interface ICultureInfoHolder
    {
        CultureInfo CultureInfo { set; get; }
    }
}
