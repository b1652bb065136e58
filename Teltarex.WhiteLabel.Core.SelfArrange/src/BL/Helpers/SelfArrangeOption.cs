/*
 * Describes one self-arrange option with its ordering priority, error texts and an optional async
 * action. ToUserInput turns it into a UserInputAction.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class SelfArrangeOption
{
    public string Identifier { get; init; }
    
    public int Priority { get; init; }
    
    public string ErrorTitle { get; init; }

    public string ErrorBody { get; init; }
    
    public bool ShowError { get; set; }

    public string ActionText { get; set; }

    public Func<BaseType, Task> Action { get; set; }
    
    public bool HasAction => Action != null;

    /// <summary>
    /// Visible when an action is set or ShowError is true; with neither it stays hidden.
    /// </summary>
    public bool IsVisible => HasAction || ShowError;

    /// <summary>
    /// Only identifier, action and action text are copied; Priority, ErrorTitle, ErrorBody and
    /// ShowError are dropped.
    /// </summary>
    public UserInputAction ToUserInput()
    {
        return new UserInputAction
        {
            Identifier = Identifier,
            Action = Action,
            ActionText = ActionText
        };
    }
}
