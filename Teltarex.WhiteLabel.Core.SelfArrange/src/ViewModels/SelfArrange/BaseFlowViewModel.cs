/*
 * Hosts a self-arrange flow as a message list: the constructor hands a fresh Items collection to
 * the flow controller and listens for its error and progress events, Load picks the start flow,
 * and closing or destroying the view stops that flow. Errors are shown on the main thread with a
 * close action, and the first progress report switches the progress bar on. Subclasses supply the
 * controller, the start flow and the close behaviour.
 */
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;

namespace Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;

public abstract class BaseFlowViewModel : ListViewModel<IMessageItem>
{
    protected override bool OpenChatBotDisabled => true;

    private int _progressPercentage;
    private bool _showProgress;

    /// <summary>
    /// The flow controller. This is the same instance as <see cref="FlowController"/>.
    /// </summary>
    protected abstract BaseFlowController BaseFlowController { get; }
    
    /// <summary>
    /// The flow controller.
    /// </summary>
    public BaseFlowController FlowController => BaseFlowController;

    /// <summary>
    /// Whether the View should show the "Go back" button to go back to <see cref="ListViewModel"/>
    /// </summary>
    protected bool ItemsHasBackButton => Items?.OfType<ButtonMessage>().Any(q => q.Identifier == "#SelfArrange") == true;

    /// <summary>
    /// The progress percentage when <see cref="ShowProgress"/> is <see langword="true" />.
    /// </summary>
    public int ProgressPercentage
    {
        get => _progressPercentage;
        set
        {
            _progressPercentage = value;
            RaisePropertyChanged(nameof(ProgressPercentage));
        }
    }

    /// <summary>
    /// Whether to show the progress bar.
    /// </summary>
    public bool ShowProgress
    {
        get => _showProgress;
        set
        {
            _showProgress = value;
            RaisePropertyChanged(nameof(ShowProgress));
        }
    }
    
    /// <summary>
    /// The start flow of this instance.
    /// </summary>
    public BaseFlow StartFlow { get; private set; }
    
    /// <summary>
    /// Constructor to initialize
    /// </summary>
    protected BaseFlowViewModel()
    {
        Items = new AppObservableCollection<IMessageItem>();
        // The controller is given this instance's Items, so the messages it produces show in this
        // list; BaseFlowController is read during construction, so a subclass override must work
        // before that subclass's own constructor body has run.
        FlowController.Initialize(Items);
        // Removing before adding keeps at most one subscription of this instance's handler on each
        // event.
        FlowController.OnShowError -= FlowControllerOnShowError;
        FlowController.OnShowError += FlowControllerOnShowError;
        FlowController.OnProgressChanged -= FlowControllerOnProgressChanged;
        FlowController.OnProgressChanged += FlowControllerOnProgressChanged;
    }
    
    /// <inheritdoc />
    protected override async Task Load()
    {
        await base.Load();
        // StartFlow is only set after the base load finishes; until then it is null.
        StartFlow = GetFlow();
    }

    protected abstract BaseFlow GetFlow();
    
    /// <inheritdoc />
    protected override void CreateCommands()
    {
        base.CreateCommands();
        // The close command and the error close action both run the subclass's CanDoClose.
        C_Close = new Command(CanDoClose, true, GetType().FullName + "_Close");
    }

    protected abstract void CanDoClose(object obj);

    private async Task DoCloseChatAfterError(object obj)
    {
        CanDoClose(obj);
    }

    protected virtual void OnClose()
    {
    }

    protected void ShowCloseDialog()
    {
        // Answering No dismisses the dialog; Yes runs DoClose.
        RaiseDialog(T_Close_Title, T_Close_Body, Zaldenia.Core.Common.ButtonOrientation.Column,
            new DialogCancelCommand { Text = T_No },
            new Command(DoClose, true, GetType().FullName + "_CloseAfterCheck") { Text = T_Yes } );
    }

    protected async void DoClose(object obj)
    {
        // The flow is stopped before the view closes, and OnClose runs only after both have
        // finished.
        await FlowController.StopFlow(StartFlow);
        await NavigationService.Close(this);
        OnClose();
    }
    
    private bool Destroyed { get; set; }

    /// <inheritdoc />
    public override async void ViewDestroy(bool viewFinishing = true)
    {
        base.ViewDestroy(viewFinishing);
        // ViewDestroy may be called more than once; the base call runs every time, but
        // unsubscribing and stopping the flow happen only on the first call.
        if (Destroyed)
        {
            return;
        }

        Destroyed = true;
        FlowController.OnShowError -= FlowControllerOnShowError;
        FlowController.OnProgressChanged -= FlowControllerOnProgressChanged;
        await FlowController.StopFlow(StartFlow);
        
    }

    private void FlowControllerOnShowError(object sender, ErrorEventArgs errorEventArgs)
    {
        // The dialog is built and shown on the main thread whatever thread raised the event; the
        // returned task is not awaited, so the handler returns at once.
        MainThread.InvokeOnMainThreadAsync(() =>
        {
            var errorHelper = new ErrorHelper(
                new LoaderCommand(DoCloseChatAfterError, true, GetType().FullName + "_CloseError")
                {
                    Text = T_Close,
                    Icon = Images.IconClose
                },
                errorEventArgs.Title, errorEventArgs.Body, true);
            ShowError(errorHelper);
        });
    }

    /// <inheritdoc />
    protected virtual void FlowControllerOnProgressChanged(object sender, int progressPercentage)
    {
        // The bar is switched on by the first progress report and never switched off here; the
        // check avoids a repeated property-change notification.
        if (ShowProgress == false)
        {
            ShowProgress = true;
        }
        ProgressPercentage = progressPercentage;
    }

    #region Translations

    [Zaldenia.Core.Attributes.Translate("SelfArrange_Flow_Close_Title")]
    public string T_Close_Title { get; private set; }

    [Zaldenia.Core.Attributes.Translate("SelfArrange_Flow_Close_Body")]
    public string T_Close_Body { get; private set; }

    #endregion
}
