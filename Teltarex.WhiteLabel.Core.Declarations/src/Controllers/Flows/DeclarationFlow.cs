/*
 * Runs the declaration process as a chain of flow steps. The steps are a wizard when it is due, a
 * notification-settings check that may raise a dialog, and an await of a Robin availability check
 * started in the constructor. The flow then branches into a RobinFlow sub-flow or an unavailable
 * notice, and afterwards offers user options in a loop. Some state is shared between callbacks and
 * the steps that read it. Dialog callbacks set ClosedNotificationDialog, which CheckNotification
 * polls. DoShowDeclarations sets OpenedOverview, which GetInputs consumes. DoClose sets IsClosed,
 * which ShouldContinue reads to end the option loop.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Teltarex.WhiteLabel.Core.Declarations.ViewModels.Declarations;
using Teltarex.WhiteLabel.Core.ViewModels.Declarations;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL;
using Zaldenia.Core.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

#pragma warning disable RECS0165 // Asynchronous methods should return a Task instead of void

namespace Teltarex.WhiteLabel.Core.Controllers.Flows;

public class DeclarationFlow : BaseFlow
{
    public Task<bool> RobinAvailableTask { get; }

    public Teltarex.WhiteLabel.Core.Declarations.Shared.BL.DeclarationToSend? Declaration { get; private set; }

    /// <summary>
    /// Starts at 1 and is only changed by the two-argument constructor.
    /// </summary>
    private int AttemptNumber { get; set; } = 1;

    private string? NotaIdPreviousAttempt { get; set; }

    private bool IsClosed { get; set; }

    private bool OpenedOverview { get; set; }

    public bool ClosedNotificationDialog { get; set; }

    private ITeltarexNotificationController NotificationController => GetService<ITeltarexNotificationController>();

    private IDeclarationController DeclarationController => GetService<IDeclarationController>();

    /// <summary>
    /// A pending declaration is taken once and cleared, so a later DeclarationFlow starts with a
    /// new one. The Robin check starts here, so it runs while the wizard and notification steps are
    /// shown.
    /// </summary>
    public DeclarationFlow()
    {
        if (DeclarationController.PendingDeclaration != null)
        {
            Declaration = DeclarationController.PendingDeclaration;
            DeclarationController.PendingDeclaration = null;
        }
        else
        {
            Declaration = new Teltarex.WhiteLabel.Core.Declarations.Shared.BL.DeclarationToSend();
        }
        RobinAvailableTask = DeclarationController.IsRobinAvailable();
    }

    /// <summary>
    /// Chaining to this() guarantees Declaration is set before the attempt values are copied into
    /// it.
    /// </summary>
    public DeclarationFlow(int attemptNumber, string notaId)
        : this()
    {
        AttemptNumber = attemptNumber;
        NotaIdPreviousAttempt = notaId;

        Declaration!.AttemptNumber = AttemptNumber;
        Declaration!.NotaIdPreviousAttempt = NotaIdPreviousAttempt;
    }

    /// <summary>
    /// Each action is awaited before the next step runs. A false result from
    /// CheckIfRobinIsAvailable is what selects between the two branches.
    /// </summary>
    protected override IEnumerable<BaseType> CreateTypes()
    {
        return CreateANewFlow()
            .ThenExecuteAction(ShowWizard, waitForCompletion: true)
            .ThenExecuteAction(CheckNotification, waitForCompletion: true)
            .ThenExecuteAction(CheckIfRobinIsAvailable, waitForCompletion: true)
            .BranchIn(() => FlowController?.GetFlowAsSubFlow(new RobinFlow(Declaration!)) ?? CreateANewFlow(),
                      RobinUnavailable)
            .ContinueWith(CheckShowInputs);
    }

    private IEnumerable<BaseType> RobinUnavailable()
    {
        return CreateANewFlow()
                .FollowedByNotice(NoticeType.Information, T_RobinUnavailable_Title, T_RobinUnavailable_Body)
                .ThenWaitForUserInput(
                    NewInputAction(T_BackToSelfArrange, DoClose, identifier: "#SelfArrange")
                    );
    }

    /// <summary>
    /// Together with ShowInputs this forms a loop. ShouldContinue is checked again after every user
    /// input, and the loop ends once the flow is closed or runs under a parent flow.
    /// </summary>
    private IEnumerable<BaseType> CheckShowInputs()
    {
        return CreateANewFlow().ThenExecuteAction(ShouldContinue)
            .BranchIn(ShowInputs, CreateANewFlow);
    }
    private IEnumerable<BaseType> ShowInputs()
    {
        return CreateANewFlow()
            .ThenWaitForUserInput(GetInputs())
            .ContinueWith(CheckShowInputs);
    }

    /// <summary>
    /// The show-declarations option comes first when no ListViewModel is open or when the overview
    /// was opened since the last prompt. For example, right after DoShowDeclarations three options
    /// are offered and OpenedOverview is reset, so the next prompt with the list still open offers
    /// two.
    /// </summary>
    private UserInputAction[] GetInputs()
    {
        UserInputAction[] actions = new UserInputAction[]
        {
            NewInputAction(T_StartNewDelcration, DoStartNewDeclaration, identifier: "#Declare"),
            NewInputAction(T_BackToSelfArrange, DoClose, identifier: "#SelfArrange"),
        };
        if (NavigationService.GetViewModel<ListViewModel>() == null || OpenedOverview)
        {
            OpenedOverview = false;
            return new UserInputAction[]
            {
                NewInputAction(T_ShowDeclarations, DoShowDeclarations, identifier: "#ShowDeclarations"),
            }.Concat(actions).ToArray();
        }
        else
        {
            return actions;
        }
    }

    private async Task<bool> ShowWizard()
    {
        // The timeout comes from a translated setting. A value that does not parse as an integer
        // falls back to the constant. With a setting of 7, a wizard last shown 8 days ago is shown
        // again.
        int days = int.TryParse(Extensions.Translate("AppSettings_Declarations_WizardTimeOutInDays"), out int d) ? d : DeclarationConstants.DefaultDeclareWizardTimeOutInDays;
        if (!DeclarationController.HasTriedToDeclare || (DateTime.Now - DeclarationController.LastShowedWizard).TotalDays > days)
        {
            await NavigationService.Navigate<DeclareWizardViewModel>();

            // Without this pause the polling loop could find no wizard yet and return at once.
            await Task.Delay(500);

            while (NavigationService.GetViewModel<DeclareWizardViewModel>() != null)
            {
                await Task.Delay(200);
            }
        }
        return true;
    }

    private async Task DoShowDeclarations(BaseType arg)
    {
        OpenedOverview = true;
        DiResolver.LogService.Log(this, "Command", Extensions.Translate("Common_OpenDeclarations"), LogType.Debug);
        await NavigationService.Navigate<ListViewModel>();
    }

    /// <summary>
    /// The child flow uses the parameterless constructor, so it picks up any pending declaration
    /// and starts a new Robin check.
    /// </summary>
    private async Task DoStartNewDeclaration(BaseType arg)
    {
        DiResolver.LogService.Log(this, "Command", Extensions.Translate("Common_StartNewDeclaration"), LogType.Debug);
        if (FlowController != null)
        {
            await FlowController.StartChildFlow(new DeclarationFlow());
        }
    }

    /// <summary>
    /// IsClosed is set first so the next ShouldContinue ends the option loop even if no
    /// DeclareViewModel is open.
    /// </summary>
    private async Task DoClose(BaseType arg)
    {
        IsClosed = true;

        DeclareViewModel? declare = NavigationService.GetViewModel<DeclareViewModel>();

        if (declare != null)
        {
            await NavigationService.Close(declare);
        }
    }

    private async Task<bool> CheckNotification()
    {
        // In demo mode the notification check is skipped entirely.
        if (GetService<Teltarex.WhiteLabel.Core.Controllers.LoginController>().DemoModusActive == Teltarex.WhiteLabel.Core.DemoMode.Demo)
        {
            return true;
        }

        bool notificationsEnabled = await NotificationController.CheckNotificationsEnabled();
        bool labelNotificationsEnabled = await NotificationController.CheckLabelNotificationsEnabled();
        bool declarationNotificationEnabled = await NotificationController.CheckPushCategoryEnabled("declaratie");

        // The dialog path is only reached when all three checks return true.
        if (!notificationsEnabled || !labelNotificationsEnabled || !declarationNotificationEnabled)
        {
            return true;
        }

        await Task.Delay(500);

        // The flag is reset before the request because the callback may set it. The loop below
        // waits for the flag and also for the notifications screen to close.
        ClosedNotificationDialog = false;
        NotificationController.RequestPermission(CheckShowNotificationDialog);

        Type notificationsType = AppData.GetExternalViewModel(ExternalViewModelType.Teltarex_Notifications);
        while (!ClosedNotificationDialog || NavigationService.GetViewModel(notificationsType) != null)
        {
            await Task.Delay(200);
        }

        await Task.Delay(500);

        return true;
    }

    /// <summary>
    /// Every path either sets ClosedNotificationDialog directly or raises a dialog whose buttons
    /// set it, so the wait in CheckNotification can end. With a 30-day timeout and a dialog last
    /// shown 10 days ago, no dialog appears and the flag is set at once.
    /// </summary>
    private void CheckShowNotificationDialog(bool hasPermission = true)
    {
        if (!hasPermission || !NotificationController.NotificationsEnabled || !NotificationController.DeclarationNotificationEnabled)
        {
            int days = int.TryParse(Extensions.Translate("AppSettings_Declarations_DialogTimeOutInDays"), out int d) ? d : DeclarationConstants.DefaultDialogTimeOutInDays;
            if ((DateTime.Now - DeclarationController.LastShowedDeclarationNotificationDialog).TotalDays > days)
            {
                // Stores the time before raising the dialog, so the next check measures from this
                // showing.
                DeclarationController.LastShowedDeclarationNotificationDialog = DateTime.Now;
                DiResolver.DialogService.RaiseDialog(T_NotificationWarning_Title, T_NotificationWarning_Body,
                new DialogCancelCommand(DoCloseNotificationDialog) { Text = T_No },
                new Command(DoEnableNotifications, true, GetType().FullName + "_OpenNotificationSettings") { Text = T_Yes });
            }
            else
            {
                ClosedNotificationDialog = true;
            }
        }
        else
        {
            ClosedNotificationDialog = true;
        }
    }

    private void DoCloseNotificationDialog(object obj)
    {
        ClosedNotificationDialog = true;
    }

    /// <summary>
    /// The flag is set only after navigation and a delay. CheckNotification then keeps waiting
    /// while the notifications view model is still open.
    /// </summary>
    private async void DoEnableNotifications(object obj)
    {
        await AppData.NavigateExternalViewModel(ExternalViewModelType.Teltarex_Notifications);
        await Task.Delay(500);
        ClosedNotificationDialog = true;
    }

    private async Task<bool> CheckIfRobinIsAvailable()
    {
        return await RobinAvailableTask;
    }

    /// <summary>
    /// A nested flow never shows the option loop and returns to its parent instead.
    /// </summary>
    private bool ShouldContinue()
    {
        return ParentFlow == null && !IsClosed;
    }

    #region TranslationAttributes

    [Translate("Flows_MainFlow_User_Option_ShowDeclarations")]
    public string T_ShowDeclarations { get; private set; } = null!;

    [Translate("Flows_DeclarationFlow_Option_NewDeclaration")]
    public string T_StartNewDelcration { get; private set; } = null!;

    public string T_NotificationWarning_Title { get; private set; } = null!;
    public string T_NotificationWarning_Body { get; private set; } = null!;

    #endregion

    /// <summary>
    /// Shared by the unavailable notice and the option list as the label for the same close action.
    /// </summary>
    public string T_BackToSelfArrange { get; private set; } = null!;

    /// <summary>
    /// Title and body of the notice shown by RobinUnavailable.
    /// </summary>
    public string T_RobinUnavailable_Title { get; private set; } = null!;

    public string T_RobinUnavailable_Body { get; private set; } = null!;
}
