/*
 * Self-arrange action choices: none, or start a new declaration.
 */
namespace Teltarex.WhiteLabel.Core.Common;

public enum SelfArangeAction
{
    None,
    StartNewDeclaration
}
