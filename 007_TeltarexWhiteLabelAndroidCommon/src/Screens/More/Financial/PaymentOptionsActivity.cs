using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial;

/// <summary>
/// Payment options screen. All content comes from the base activity and its view model.
/// </summary>
[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class PaymentOptionsActivity : AppActivity<PaymentOptionsViewModel>
{
    
}
