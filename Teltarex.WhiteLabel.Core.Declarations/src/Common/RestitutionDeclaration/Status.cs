/*
 * Only two states: Submitted is 0, and Completed jumps to 99.
 */
namespace Teltarex.WhiteLabel.Core.Common.RestitutionDeclaration;

public enum Status
{
    Submitted,
    Completed = 99,
}
