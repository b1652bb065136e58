/*
 * Contract for an asynchronous step named OnDataLoaded that implementers run.
 */
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core
{
    public interface IOnDataLoaded
    {
        Task OnDataLoaded();
    }
}
