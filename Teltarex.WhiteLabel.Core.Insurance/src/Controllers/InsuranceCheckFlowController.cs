/*
 * Flow controller whose only addition is handing an InsuranceMessageFactory to the base flow
 * controller.
 */
using Teltarex.WhiteLabel.Core.Factories;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class InsuranceCheckFlowController : BaseFlowController
    {
        public InsuranceCheckFlowController() : base(new InsuranceMessageFactory())
        {
        }
    }
}
