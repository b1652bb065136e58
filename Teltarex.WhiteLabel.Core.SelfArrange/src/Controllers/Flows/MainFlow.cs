/*
 * Builds the opening chat flow: a greeting chosen by time of day, two welcome messages and a wait
 * for user input, then a continuation that asks the restart question and waits again. The
 * displayed strings come from the private properties marked with Translate attributes.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows;

public class MainFlow : BaseFlow
{
    [Translate("Flows_Common_Goodnight")] private string T_GoodNight { get; set; }
    [Translate("Flows_Common_GoodMorning")] private string T_GoodMorning { get; set; }
    [Translate("Flows_Common_GoodAfternoon")] private string T_GoodAfternoon { get; set; }
    [Translate("Flows_Common_GoodEvening")] private string T_GoodEvening { get; set; }

    [Zaldenia.Core.Attributes.Translate("Flows_MainFlow_ChatBot_Welcome_Line2")]
    private string T_ChatBot_Welcome_Line2 { get; set; }
    [Zaldenia.Core.Attributes.Translate("Flows_MainFlow_User_Welcome_Line1")]
    private string T_User_Welcome_Line1 { get; set; }
    [Zaldenia.Core.Attributes.Translate("Flows_MainFlow_ChatBot_RestartQuestion")]
    private string T_ChatBot_RestartQuestion { get; set; }

    /// <summary>
    /// The first three messages go into one new flow, and only after the wait for input does
    /// ShowInputs supply the next steps.
    /// </summary>
    protected override IEnumerable<BaseType> CreateTypes() =>
        FlowExtensions.ContinueWith(CreateANewFlow()
            .FollowedByMessage(GetGreeting())
            .FollowedByMessage(T_ChatBot_Welcome_Line2, 1000)
            .FollowedByMessage(T_User_Welcome_Line1, false, 1000)
            .ThenWaitForUserInput(true),
            () => ShowInputs());

    /// <summary>
    /// Passes itself as the continuation, so each pass through this flow queues the same restart
    /// question and wait again.
    /// </summary>
    private IEnumerable<BaseType> ShowInputs() =>
        FlowExtensions.ContinueWith(
            CreateANewFlow()
                .FollowedByMessage(T_ChatBot_RestartQuestion, 1000)
                .ThenWaitForUserInput(true),
            ShowInputs);
    
    /// <summary>
    /// Uses local time; for example 3 gives night, 17 gives afternoon, and 18 through 23 fall to
    /// the default evening.
    /// </summary>
    protected string GetGreeting() =>
        DateTime.Now.Hour switch
        {
            >= 0 and < 6 => T_GoodNight,
            >= 6 and < 12 => T_GoodMorning,
            >= 12 and < 18 => T_GoodAfternoon,
            _ => T_GoodEvening,
        };
}
