/*
 * Contract with asynchronous operations that apply a fake state and undo it.
 */
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core
{
    public interface IFakeable
    {
        Task DoFake();

        Task UndoFake();
    }
}
