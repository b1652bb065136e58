/*
 * Backs a call dialog built around the CallHelper passed to the constructor, exposed read-only as
 * CallHelper. CreateCommands wires three commands. Cancel only logs the dismissal. Call runs
 * CallController.DoAuthenticate with the helper inside a LoaderCommand. More-info picks a
 * platform-specific link and hands it to the app controller's leave-app prompt.
 * DisplayOpeningTimes picks between two opening-times texts using the helper's
 * AlternativeContactInfo flag.
 */
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.ViewModels;
using static Zaldenia.Core.Extensions;
using Microsoft.Maui.Devices;
using DeviceInfo = Microsoft.Maui.Devices.DeviceInfo;

namespace Teltarex.WhiteLabel.Core.ViewModels.Dialogs;

[Dialog]
public class CallViewModel : DialogViewModel
{
    public CallHelper CallHelper => _callHelper;
    private readonly CallHelper _callHelper;
    
    /// <summary>
    /// These services are fetched through GetService each time the property is read, not stored in
    /// fields.
    /// </summary>
    private CallController _callController => GetService<CallController>();

    private IAppController _appController => GetService<IAppController>();
    private IDeviceInfo _deviceInfo => GetService<IDeviceInfo>();

    public CallViewModel(CallHelper callHelper) : base("Dialogs_Call_Title".Translate())
    {
        _callHelper = callHelper;
    }

    public ZaldeniaCommand C_Cancel { get; set; }
    public ZaldeniaCommand C_Call { get; set; }
    public ZaldeniaCommand C_MoreInfo { get; set; }
    
    protected override void CreateCommands()
    {
        base.CreateCommands();
        C_Cancel = new DialogCancelCommand(OnCancel)
        {
            Text = T_Cancel
        };
        
        // The authentication call receives the same CallHelper instance that the dialog displays.
        C_Call = new LoaderCommand(async o => await _callController.DoAuthenticate(CallHelper), true, GetType().FullName + "_Call")
        {
            Text = T_Call
        };
        
        C_MoreInfo = new Command(async o=>
        {
            // On platforms other than Android and iOS, url stays null and is passed on as null.
            string url = null;
            if(_deviceInfo.Platform == DevicePlatform.Android) url = T_MoreInfoUrlAndroid;
            else if(_deviceInfo.Platform == DevicePlatform.iOS) url = T_MoreInfoUrlIos;
            
            // The prompt opens only after an 800 ms pause.
            await Task.Delay(800);
            _appController.OpenLeaveAppPrompt(url);
        }, true, GetType().FullName + "_MoreInfo")
        {
            Text = T_MoreInfo
        };
    }
    
    private void OnCancel(object o)
    {
        // Only logs the cancellation.
        AppData.LogDialogCancel(this, GetType().FullName + "_Cancel");
        
    }
    
    [Translate("Common_Cancel")]public string T_Cancel { get; private set; }
    
    public string T_OpeningTimes { get; private set; }
    public string T_OpeningTimes_Alternative { get; private set; }
    public string T_BodyIos { get; private set; }
    public string T_BodyAndroid { get; private set; }
    public string T_Call { get; private set; }
    public string T_MoreInfo { get; private set; }
    
    public string T_MoreInfoUrlIos { get; private set; }
    public string T_MoreInfoUrlAndroid { get; private set; }

    /// <summary>
    /// When AlternativeContactInfo is true, the alternative text is shown; otherwise the regular
    /// opening times are.
    /// </summary>
    public string DisplayOpeningTimes => CallHelper.AlternativeContactInfo ? T_OpeningTimes_Alternative : T_OpeningTimes;
}
