using System;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;

namespace Teltarex.WhiteLabel.Core.ViewModels.Declarations;

/// <summary>
/// Declare view model
/// </summary>
[Attributes.ExternalViewModel(Attributes.ExternalViewModelType.Declaration)]
public class DeclareViewModel : BaseFlowViewModel<Controllers.DeclarationFlowController>
{
    private ISelfArrangeController SelfArrangeController => GetService<ISelfArrangeController>();
    protected override bool ShowProfile => true;

    /// <summary>
    /// Load the data
    /// </summary>
    protected override async Task Load()
    {
        //Show the not available as a error
        if (!await ToggleController.IsToggleEnabled(Controllers.ToggleType.SrofEnabled).ContinueWith(t => t is { IsCompleted: true, IsFaulted: false, Result: false }))
        {
            // The switch check counts only a completed, non-faulted false as disabled; a failed or
            // faulted lookup falls through and loads the flow.
            ShowError(new ErrorHelper(T_NotAvailable_Title, T_NotAvailable_Body, false));
            return;
        }

        //Load the base
        await base.Load();
    }

    /// <summary>
    /// The declaration flow starts as an automatic conversation as soon as the base load asks for
    /// it.
    /// </summary>
    protected override BaseFlow GetFlow() => FlowController.StartAutomaticConversation<DeclarationFlow>();

    /// <summary>
    /// Close rules, in order: an error or a back button closes at once; a running inspection
    /// schedule shows a dialog that can only be cancelled; otherwise the normal close dialog asks
    /// for confirmation.
    /// </summary>
    protected override void CanDoClose(object obj)
    {
        //If there is a error on the screen, we may just close
        if (HasError || ItemsHasBackButton)
            DoClose(obj);

        //If the RestartDisabled is set to true, we want to prevent the user from closing the Declaration.
        //We can support this with a RaiseDialog without a action. This results in a dialog that can only been cancelled. 
        else if (SelfArrangeController.RestartDisabled)
            RaiseDialog(T_Busy_Title, T_Busy_Body, new DialogCancelCommand { Text = T_Close });

        else ShowCloseDialog();
    }

    #region Translations
    /// <summary>
    /// Not available
    /// </summary>
    [Zaldenia.Core.Attributes.Translate("Flows_MainFlow_DeclarationsNotAvailable_Title")]
    public string T_NotAvailable_Title { get; private set; }

    /// <summary>
    /// Declarations are currently not available. Your claim does not qualify for asking for declarations. Please consult our knowledge center for more information.
    /// </summary>
    [Zaldenia.Core.Attributes.Translate("Flows_MainFlow_DeclarationsNotAvailable_Body")]
    public string T_NotAvailable_Body { get; private set; }

    /// <summary>
    /// A inspection is already being scheduled
    /// </summary>
    public string T_Busy_Title { get; private set; }

    /// <summary>
    /// If you have already scheduled a inspection, you cannot start a new one. Please wait until you have received your quote or close this view to continue your claim
    /// </summary>
    public string T_Busy_Body { get; private set; }

    /// <summary>
    /// There is no inspection available
    /// </summary>
    [Zaldenia.Core.Attributes.Translate("SelfArrange_List_DemoError_Title")]
    public string T_DemoError_Title { get; private set; }

    /// <summary>
    /// Please use a live polis to have a inspection
    /// </summary>
    [Zaldenia.Core.Attributes.Translate("SelfArrange_List_DemoError_Body")]
    public string T_DemoError_Body { get; private set; }
    #endregion
}
