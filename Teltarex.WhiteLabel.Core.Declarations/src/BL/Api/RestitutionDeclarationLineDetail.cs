/*
 * Care cost detail for a restitution declaration line that adds no members.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Costs;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class RestitutionDeclarationLineDetail : CareCost
    {
    }
}
