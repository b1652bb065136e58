/*
 * Shows the main self-arrange conversation as a message list and starts it once, on a background
 * task, the first time the view appears while it is the active tab. On later appearances it only
 * restarts the conversation when the shared flow controller asks for it. DefaultListViewModel is
 * the concrete tab that needs no data, shows the profile and counts as demo when the self-arrange
 * demo mode is on.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Attributes;
using Microsoft.Maui.Devices;

namespace Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;

[TranslateOn(typeof(ListViewModel))]
[ExternalViewModel(ExternalViewModelType.UnderSpecification)]
[TabViewModel(2, TabIconName = "IconTabBarSelfArrange", TabSelectedIconName = "IconTabBarSelfArrangeSelected")]
public class DefaultListViewModel : ListViewModel
{
    protected override bool RequireData => false;

    protected override bool ShowProfile => true;

    protected override bool OpenChatBotDisabled => true;
    
    public override bool DemoModusActive => LoginController.DemoModusActive == DemoMode.SelfArrange;
}

public abstract class ListViewModel : ListViewModel<IMessageItem>
{
    /// <summary>
    /// Contains the self arrange controller.
    /// </summary>
    public ISelfArrangeFlowController FlowController => GetService<ISelfArrangeFlowController>();

    /// <summary>
    /// The start flow. This is always the main flow for self arrange. It runs in a loop automatically.
    /// </summary>
    public BaseFlow StartFlow { get; private set; }

    public ListViewModel()
    {
        Items = new AppObservableCollection<IMessageItem>();
        // The controller is given this instance's Items so the conversation's messages appear in
        // this list.
        FlowController.Initialize(Items);
    }

    public override void ViewAppeared()
    {
        base.ViewAppeared();

        if (IgnoredLoad)
        {
            return;
        }
        
        // On Android the call is ignored unless this view model is the selected tab of the main
        // view model, when one exists.
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            var mainViewModel = NavigationService.GetViewModel<MainViewModel>();
            if (mainViewModel != null && mainViewModel.SelectedTab != this)
            {
                return;
            }
        }
        
        // A non-null StartTask means the flow was started before; restarts run in the background
        // and their failures are only tracked.
        if (StartTask != null)
        {
            if (FlowController.ShouldRestart)
            {
                Task.Run(() => FlowController.TryRestart().ContinueWith(t =>
                    {
                        if (t.IsFaulted)
                        {
                            AppData.TrackError(t.Exception);
                        }
                    }));
            }
            return;
        }

        // Sometimes ViewAppeared is fired twice. When this happens make sure it doesn't fetch again when coming back on this page
        FlowController.ShouldRestart = false;

        // StartTask is assigned synchronously so a repeated ViewAppeared sees it at once; if
        // GetFlow throws, the error is tracked and StartFlow stays null.
        StartTask = Task.Run(() =>
        {
            try
            {
                StartFlow = GetFlow();
            }
            catch (Exception e)
            {
                
                AppData.TrackError(e);
            }
        });
    }

    private BaseFlow GetFlow()
    {
        // The main flow is started as an automatic conversation on the shared controller.
        return FlowController.StartAutomaticConversation<MainFlow>();
    }
    
    /// <summary>
    /// The task starting the start-flow.
    /// </summary>
    public Task StartTask { get; set; }

    #region Translations

    [Translate("SelfArrange_List_DemoError_Title")]
    public string T_DemoError_Title { get; private set; }

    [Translate("SelfArrange_List_DemoError_Body")]
    public string T_DemoError_Body { get; private set; }

    #endregion
}
