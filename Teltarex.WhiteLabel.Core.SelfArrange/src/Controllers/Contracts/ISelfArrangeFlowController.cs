/*
 * Flow controller extended for self-arrange. It registers handlers for custom identifiers that
 * take a string and an object, and it restarts flows or cancels a restart.
 */
using System;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts;

public interface ISelfArrangeFlowController : IFlowController, IFlowContainer, ISelfArrangeController
{
    void RegisterCustomIdentifierHandler(string identifier, Func<string, object, Task> handler);

    void RestartFlow(string identifier, bool shouldStartNewFlow);

    void RestartFlowCancellation();
}
